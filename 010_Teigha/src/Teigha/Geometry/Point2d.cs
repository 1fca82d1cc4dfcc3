/*
 * A two-coordinate point value type. Add, Subtract and GetVectorTo forward to the arithmetic
 * operators. The == and != operators go through IsEqualTo, so equality is not a plain
 * field-by-field match. Matrix multiplication is written with the matrix first and forwards to
 * TransformBy. ToString builds "(x,y)" from each coordinate formatted with the same format and
 * provider, and the shorter overloads pass nulls.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.Geometry
{
  /// <summary>
  /// Geometry Library 2d Point class
  /// </summary>
  [Teigha.Runtime.Wrapper("OdGePoint2d")]
  public partial struct Point2d : IFormattable
  {
    /// <summary>
    /// Stored as X then Y. The indexer, ToArray and the array constructor use this order.
    /// </summary>
    internal double x;
    internal double y;

    /// <summary>
    /// 2d Point constructor from 2 coordinates
    /// </summary>
    /// <param name="x">X coordinate value</param>
    /// <param name="y">Y coordinate value</param>
    public Point2d(double x, double y)
    {
      this.x = x;
      this.y = y;
    }

    /// <summary>
    /// 2d Point constructor from array
    /// </summary>
    /// <param name="xy">[X, Y] values</param>
    public Point2d(double[] xy)
    {
      // Reads only the first two items and ignores the rest. A shorter array throws
      // IndexOutOfRangeException, and a null array throws NullReferenceException.
      x = xy[0];
      y = xy[1];
    }

    /// <summary>
    /// Returns sum of specified vector with this
    /// </summary>
    /// <param name="value">2d Vector</param>
    public Point2d Add(Vector2d value)
    {
      return this + value;
    }

    /// <summary>
    /// Returns vector from origin to this point
    /// </summary>
    public Vector2d GetAsVector()
    {
      // Copies the coordinates into a vector, which is the displacement from Origin. For example,
      // point (3,4) gives vector (3,4).
      Vector2d vector2d = new Vector2d(this.x, this.y);
      return vector2d;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns vector from this to specified point
    /// </summary>
    /// <param name="point">2d Point</param>
    public Vector2d GetVectorTo(Point2d point)
    {
      // Computed as point - this, so the vector runs from this point toward the argument.
      return point - this;
    }

    /// <summary>
    /// Equality operator
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(Point2d a, Point2d b)
    {
      // Equality goes through IsEqualTo, not an exact compare of x and y, and != is simply its
      // negation.
      return a.IsEqualTo(b);
    }

    /// <summary>
    /// Non-equality operator
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(Point2d a, Point2d b)
    {
      return !a.IsEqualTo(b);
    }

    /// <summary>
    /// Multiply operator
    /// </summary>
    public static Point2d operator *(Matrix2d mat, Point2d a)
    {
      // The matrix is on the left: mat * p gives p transformed by mat.
      return a.TransformBy(mat);
    }

    /// <summary>
    /// Returns difference of specified vector from this
    /// </summary>
    /// <param name="value">2d Vector</param>
    public Point2d Subtract(Vector2d value)
    {
      // Same result as this - value.
      return this - value;
    }

    /// <summary>
    /// Returns array of coordinates
    /// </summary>
    public double[] ToArray()
    {
      // Returns a new array each time, so changing it does not affect the point.
      double[] array = new double[2];
      array[0] = x;
      array[1] = y;
      return array;
    }

    /// <summary>
    /// Returns <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
    /// </summary>
    /// <param name="format">format</param>
    /// <param name="provider">format provider</param>
    /// <returns>Returns <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.</returns>
    public string ToString(string format, IFormatProvider provider)
    {
      // Each coordinate is formatted separately with the same format and provider, then the two
      // are joined in parentheses by a comma with no space. With x 1.5, y -2, a null format and
      // the invariant culture, the result is (1.5,-2).
      var args = new[] { x.ToString(format, provider), y.ToString(format, provider) };
      return string.Format("({0},{1})", args);
    }

    /// <summary>
    /// Returns <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
    /// </summary>
    /// <param name="provider">format provider</param>
    /// <returns>Returns <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.</returns>
    public string ToString(IFormatProvider provider)
    {
      // A null format gives each double its default general format under the given provider.
      return ToString(null, provider);
    }

    /// <summary>
    /// Returns <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
    /// </summary>
    /// <returns>Returns <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.</returns>
    public override string ToString()
    {
      // With format and provider both null, each coordinate uses the general format of the current
      // culture.
      return ToString((string)null, null);
    }

    /// <summary>
    /// Indexer
    /// </summary>
    /// <param name="index">item index</param>
    [System.Runtime.CompilerServices.IndexerName("Coordinate")]
    public double this[int index]
    {
      get
      {
        // Index 0 gives X and 1 gives Y. Any other value throws ArgumentOutOfRangeException.
        if (index == 0)
          return this.x;
        if (index == 1)
          return this.y;
        throw new System.ArgumentOutOfRangeException("index");
      }
    }
    
    /// <summary>
    /// Coordinate system origin
    /// </summary>
    public static Point2d Origin
    {
      get
      {
        // A new (0,0) is built on every read.
        Point2d point2d = new Point2d(0.0, 0.0);
        return point2d;
      }
    }

    /// <summary>
    /// X coordinate value
    /// </summary>
    public double X
    {
      get { return this.x; }
    }

    /// <summary>
    /// Y coordinate value
    /// </summary>
    public double Y
    {
      get { return this.y; }
    }
  }
}
