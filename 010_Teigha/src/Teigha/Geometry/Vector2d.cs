/*
 * A two-component vector value type. Its plain helpers forward to the arithmetic operators and to
 * overloads that take a Tolerance. Each test written without a tolerance, such as IsParallelTo or
 * IsZeroLength, reads Tolerance.Global at call time and passes it on, so changing that shared
 * value changes every such result. The array, indexer and axis members copy the two fields in and
 * out in X, Y order.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.Geometry
{
  /// <summary>
  /// Geometry Library 2d Vector class
  /// </summary>
  [Teigha.Runtime.Wrapper("OdGeVector2d")]
  public partial struct Vector2d : IFormattable
  {
    /// <summary>
    /// Stored as X then Y. The indexer, ToArray and the array constructor all rely on this order.
    /// </summary>
    internal double m_x;
    internal double m_y;

    /// <summary>
    /// 2d Vector constructor from 2 coordinates
    /// </summary>
    /// <param name="x">X coordinate value</param>
    /// <param name="y">Y coordinate value</param>
    public Vector2d(double x, double y)
    {
      m_x = x;
      m_y = y;
    }
    
    /// <summary>
    /// 2d Vector constructor from array
    /// </summary>
    /// <param name="xy">[X, Y] values</param>
    public Vector2d(double[] xy)
    {
      // Only the first two items are read and any extra items are ignored. A shorter array throws
      // IndexOutOfRangeException, and a null array throws NullReferenceException.
      m_x = xy[0];
      m_y = xy[1];
    }

    /// <summary>
    /// Returns array of coordinates
    /// </summary>
    public double[] ToArray()
    {
      // Returns a new array on every call, so changing the array does not change the vector.
      double[] array = new double[2];
      array[0] = m_x;
      array[1] = m_y;
      return array;
    }

    /// <summary>
    /// Returns sum of this and specified vectors
    /// </summary>
    /// <param name="v">2d Vector</param>
    public Vector2d Add(Vector2d v)
    {
      // Same result as this + v.
      return this + v;
    }

    /// <summary>
    /// Divides vector by scalar value
    /// </summary>
    /// <param name="value">scalar value</param>
    public Vector2d DivideBy(double value)
    {
      // Same result as this / value.
      return this / value;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    
    /// <summary>
    /// Returns normalized vector (unit length)
    /// </summary>
    public Vector2d GetNormal()
    {
      // Tolerance.Global is read at the moment of the call and handed to the overload that takes a
      // tolerance.
      Tolerance tolerance = Tolerance.Global;
      return this.GetNormal(tolerance);
    }

    /// <summary>
    /// Checks this and specified vectors for co-directionality
    /// </summary>
    /// <param name="vector">2d Vector</param>
    /// <returns>True if vectors co-directionality, false otherwise</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsCodirectionalTo(Vector2d vector)
    {
      // Uses Tolerance.Global, like the other tests without a tolerance argument.
      Tolerance tolerance = Tolerance.Global;
      return this.IsCodirectionalTo(vector, tolerance);
    }

    /// <summary>
    /// Checks specified vectors for equality
    /// </summary>
    /// <param name="vector">2d Vector</param>
    /// <returns>True if vectors equal, false otherwise</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(Vector2d vector)
    {
      // Compares through the tolerance overload with Tolerance.Global, not by an exact check of
      // the fields.
      Tolerance tolerance = Tolerance.Global;
      return this.IsEqualTo(vector, tolerance);
    }

    /// <summary>
    /// Checks this and specified vectors for parallelism
    /// </summary>
    /// <param name="vector">2d Vector</param>
    /// <returns>True if vectors parallel, false otherwise</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsParallelTo(Vector2d vector)
    {
      // Uses Tolerance.Global, so the result can change if that shared tolerance is changed.
      Tolerance tolerance = Tolerance.Global;
      return this.IsParallelTo(vector, tolerance);
    }

    /// <summary>
    /// Checks this and specified vectors for perpendicularity
    /// </summary>
    /// <param name="vector">2d Vector</param>
    /// <returns>True if vectors perpendicular, false otherwise</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsPerpendicularTo(Vector2d vector)
    {
      // Uses Tolerance.Global, read at call time.
      Tolerance tolerance = Tolerance.Global;
      return this.IsPerpendicularTo(vector, tolerance);
    }

    /// <summary>
    /// Checks vector for unit length
    /// </summary>
    /// <returns>True if vector is unit length, false otherwise</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsUnitLength()
    {
      // Uses Tolerance.Global for the unit-length test.
      Tolerance tolerance = Tolerance.Global;
      return this.IsUnitLength(tolerance);
    }

    /// <summary>
    /// Checks vector for zero length
    /// </summary>
    /// <returns>True if vector is zero length, false otherwise</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsZeroLength()
    {
      // Uses Tolerance.Global, so a very short vector can count as zero length.
      Tolerance tolerance = Tolerance.Global;
      return this.IsZeroLength(tolerance);
    }

    /// <summary>
    /// Multiplies vector by scalar value
    /// </summary>
    /// <param name="value">scalar value</param>
    public Vector2d MultiplyBy(double value)
    {
      // Same result as this * value.
      return this * value;
    }

    /// <summary>
    /// Returns <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
    /// </summary>
    /// <param name="provider">format provider</param>
    /// <returns>Returns <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.</returns>
    public string ToString(IFormatProvider provider)
    {
      // Passes a null format to the IFormattable overload, keeping the given provider.
      return this.ToString((string) null, provider);
    }

    /// <summary>
    /// Returns <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
    /// </summary>
    /// <returns>Returns <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.</returns>
    public override string ToString()
    {
      // Calls the IFormattable overload with both the format and the provider null.
      return this.ToString((string) null, (IFormatProvider) null);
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
        // Index 0 gives X and 1 gives Y. Any other value, negatives included, throws
        // ArgumentOutOfRangeException naming the index parameter.
        if (index == 0)
          return m_x;
        if (index == 1)
          return m_y;
        throw new System.ArgumentOutOfRangeException("index");
      }
    }
    
    /// <summary>
    /// X coordinate value
    /// </summary>
    public double X
    {
      get { return m_x; }
    }
    
    /// <summary>
    /// X-axis unit vector
    /// </summary>
    public static Vector2d XAxis
    {
      get
      {
        // A new vector is built on each read, and being a struct, each caller gets its own copy.
        Vector2d vector2d = new Vector2d(1.0, 0.0);
        return vector2d;
      }
    }

    /// <summary>
    /// Y coordinate value
    /// </summary>
    public double Y
    {
      get { return m_y; }
    }
    
    /// <summary>
    /// Y-axis unit vector
    /// </summary>
    public static Vector2d YAxis
    {
      get
      {
        // Same pattern as XAxis: a fresh (0,1) on each read.
        Vector2d vector2d = new Vector2d(0.0, 1.0);
        return vector2d;
      }
    }
  }
}
