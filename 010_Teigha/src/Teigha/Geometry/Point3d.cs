/*
 * A three-coordinate point value type. GetAsVector and GetVectorTo build vectors directly from the
 * fields, while Add and Subtract forward to operators with a Vector3d. The == and != operators go
 * through IsEqualTo, and matrix multiplication is written with the matrix first and forwards to
 * TransformBy. ToString formats each coordinate with the same format and provider into "(x,y,z)".
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.Geometry
{
  /// <summary>
  /// Geometry Library 3d Point class
  /// </summary>
  [Teigha.Runtime.Wrapper("OdGePoint3d")]
  public partial struct Point3d : IFormattable
  {
    /// <summary>
    /// Stored as X, Y, Z. The indexer, ToArray, ToString and the array constructor follow this
    /// order.
    /// </summary>
    internal double x;
    internal double y;
    internal double z;

    public Point3d(double x, double y, double z)
    {
      this.x = x;
      this.y = y;
      this.z = z;
    }

    public Point3d(double[] xyz)
    {
      // Only the first three items are read. A shorter array throws IndexOutOfRangeException, and
      // a null array throws NullReferenceException.
      x = xyz[0];
      y = xyz[1];
      z = xyz[2];
    }

    /// <summary>
    /// Returns sum of specified vector with this
    /// </summary>
    /// <param name="value">3d Vector</param>
    public Point3d Add(Vector3d value)
    {
      // Same result as this + value.
      return this + value;
    }

    /// <summary>
    /// Returns vector from origin to this point
    /// </summary>
    public Vector3d GetAsVector()
    {
      // Copies the three coordinates into a vector, which is the displacement from Origin. For
      // example, (2,0,5) gives (2,0,5).
      Vector3d vector3d = new Vector3d(this.x, this.y, this.z);
      return vector3d;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns vector from this to specified point
    /// </summary>
    /// <param name="point">3d Point</param>
    public Vector3d GetVectorTo(Point3d point)
    {
      // Target minus this, field by field, so the vector points from this point to the argument.
      // From (1,2,3) to (4,6,3) it gives (3,4,0).
      Vector3d vector3d = new Vector3d(point.x - this.x, point.y - this.y, point.z - this.z);
      return vector3d;
    }

    /// <summary>
    /// Equality operator
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(Point3d a, Point3d b)
    {
      // Uses IsEqualTo rather than an exact compare of the fields, and != negates it.
      return a.IsEqualTo(b);
    }

    /// <summary>
    /// Non-equality operator
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(Point3d a, Point3d b)
    {
      return !a.IsEqualTo(b);
    }

    /// <summary>
    /// Multiply operator
    /// </summary>
    public static Point3d operator *(Matrix3d mat, Point3d a)
    {
      // The matrix is on the left: m * p returns p transformed by m.
      return a.TransformBy(mat);
    }

    /// <summary>
    /// Returns difference of specified vector with this
    /// </summary>
    /// <param name="value">3d Vector</param>
    public Point3d Subtract(Vector3d value)
    {
      // Same result as this - value.
      return this - value;
    }

    /// <summary>
    /// Returns array of coordinates
    /// </summary>
    public double[] ToArray()
    {
      // A new array per call, so the caller may change it freely.
      double[] xyz = new double[3];
      xyz[0] = this.x;
      xyz[1] = this.y;
      xyz[2] = this.z;
      return xyz;
    }

    /// <summary>
    /// Returns <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
    /// </summary>
    /// <param name="format">format</param>
    /// <param name="provider">format provider</param>
    /// <returns>Returns <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.</returns>
    public string ToString(string format, IFormatProvider provider)
    {
      // Each coordinate is formatted on its own, then they are joined with commas and no spaces.
      // With the invariant culture and format "F1", (1,2.25,0) gives (1.0,2.3,0.0).
      var args = new[] { x.ToString(format, provider), y.ToString(format, provider), z.ToString(format, provider) };
      return string.Format("({0},{1},{2})", args);
    }

    /// <summary>
    /// Returns <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
    /// </summary>
    /// <param name="provider">format provider</param>
    /// <returns>Returns <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.</returns>
    public string ToString(IFormatProvider provider)
    {
      return ToString(null, provider);
    }

    /// <summary>
    /// Returns <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
    /// </summary>
    /// <returns>Returns <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.</returns>
    public override string ToString()
    {
      // Both arguments null, so the current culture's general format is used.
      return ToString(null, null);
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
        // Index 0, 1 and 2 give X, Y and Z. Any other value throws ArgumentOutOfRangeException.
        if (index == 0)
          return this.x;
        if (index == 1)
          return this.y;
        if (index == 2)
          return this.z;
        throw new System.ArgumentOutOfRangeException("index");
      }
    }
    
    /// <summary>
    /// Coordinate system origin
    /// </summary>
    public static Point3d Origin
    {
      get
      {
        // A new (0,0,0) is built on every read.
        Point3d point3d = new Point3d(0.0, 0.0, 0.0);
        return point3d;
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
    
    /// <summary>
    /// Z coordinate value
    /// </summary>
    public double Z
    {
      get { return this.z; }
    }
  }
}
