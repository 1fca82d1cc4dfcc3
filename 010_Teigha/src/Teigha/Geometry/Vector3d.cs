/*
 * A three-component vector value type. Add, DivideBy and MultiplyBy forward to operators, while
 * Negate, unary minus, Subtract and LengthSqrd work directly on the fields. The == and !=
 * operators go through IsEqualTo rather than an exact compare. Matrix3d multiplication is written
 * matrix first and forwards to TransformBy. The array, indexer and string forms all keep X, Y, Z
 * order.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.Geometry
{
  /// <summary>
  /// Geometry Library 3d Vector class
  /// </summary>
  [Teigha.Runtime.Wrapper("OdGeVector3d")]
  public partial struct Vector3d : IFormattable
  {
    /// <summary>
    /// Stored as X, Y, Z. The indexer, ToArray, ToString and the array constructor rely on this
    /// order.
    /// </summary>
    internal double m_x;
    internal double m_y;
    internal double m_z;

    public Vector3d(double x, double y, double z)
    {
      m_x = x;
      m_y = y;
      m_z = z;
    }

    public Vector3d(double[] xyz)
    {
      // Reads exactly the first three items and ignores later ones. A shorter array throws
      // IndexOutOfRangeException, and a null array throws NullReferenceException.
      m_x = xyz[0];
      m_y = xyz[1];
      m_z = xyz[2];
    }

    /// <summary>
    /// Returns sum of this and specified vectors
    /// </summary>
    /// <param name="v">3d Vector</param>
    public Vector3d Add(Vector3d v)
    {
      // Same result as this + v.
      return this + v;
    }

    /// <summary>
    /// Divides vector by scalar value
    /// </summary>
    /// <param name="value">scalar value</param>
    public Vector3d DivideBy(double value)
    {
      // Same result as this / value.
      return this / value;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    
    /// <summary>
    /// Multiplies vector by scalar value
    /// </summary>
    /// <param name="value">scalar value</param>
    public Vector3d MultiplyBy(double value)
    {
      // Same result as this * value.
      return this * value;
    }

    /// <summary>
    /// Returns a negated vector
    /// </summary>
    public Vector3d Negate()
    {
      // Built field by field in a local; all three fields are set before the return, as C#
      // requires for an unassigned struct local. For example, (1,-2,0) becomes (-1,2,-0), and -0
      // still compares equal to 0.
      Vector3d negOne;
      negOne.m_x = -m_x;
      negOne.m_y = -m_y;
      negOne.m_z = -m_z;
      return negOne;
    }

    /// <summary>
    /// Equality operator
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(Vector3d a, Vector3d b)
    {
      // Equality goes through IsEqualTo instead of comparing the three fields exactly, and != is
      // its negation.
      return a.IsEqualTo(b);
    }

    /// <summary>
    /// Non-equality operator
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(Vector3d a, Vector3d b)
    {
      return !a.IsEqualTo(b);
    }

    /// <summary>
    /// Multiply operator
    /// </summary>
    public static Vector3d operator *(Matrix3d a, Vector3d b)
    {
      // The matrix is written first: m * v gives v transformed by m.
      return b.TransformBy(a);
    }

    /// <summary>
    /// Unary minus operator
    /// </summary>
    public static Vector3d operator -(Vector3d a)
    {
      // Gives the same components as Negate.
      return new Vector3d(-a.m_x, -a.m_y, -a.m_z);
    }

    /// <summary>
    /// Returns difference between this and specified vector
    /// </summary>
    /// <param name="v">3d Vector</param>
    public Vector3d Subtract(Vector3d v)
    {
      Vector3d diff;
      // Subtracts component by component. For example, (5,3,1) minus (2,4,1) gives (3,-1,0).
      diff.m_x = m_x - v.m_x;
      diff.m_y = m_y - v.m_y;
      diff.m_z = m_z - v.m_z;
      return diff;
    }

    /// <summary>
    /// Returns array of coordinates
    /// </summary>
    public double[] ToArray()
    {
      // A new array on each call, in X, Y, Z order.
      double[] xyz = new double[3];
      xyz[0] = this.m_x;
      xyz[1] = this.m_y;
      xyz[2] = this.m_z;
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
      // The three coordinates are formatted one by one with the same format and provider, then
      // joined as "(x,y,z)". With the invariant culture and a null format, (1,0.5,-2) gives
      // (1,0.5,-2).
      var args = new[] { m_x.ToString(format, provider), m_y.ToString(format, provider), m_z.ToString(format, provider) };
      return string.Format("({0},{1},{2})", args);
    }

    /// <summary>
    /// Returns <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
    /// </summary>
    /// <param name="provider">format provider</param>
    /// <returns>Returns <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.</returns>
    public string ToString(IFormatProvider provider)
    {
      // Null format: each coordinate uses its general format with the given provider.
      return ToString(null, provider);
    }

    /// <summary>
    /// Returns <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
    /// </summary>
    /// <returns>Returns <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.</returns>
    public override string ToString()
    {
      // With both null, formatting follows the current culture.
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
        // Index 0, 1 and 2 give X, Y and Z. Anything else throws ArgumentOutOfRangeException.
        if (index == 0)
          return m_x;
        if (index == 1)
          return m_y;
        if (index == 2)
          return m_z;
        throw new System.ArgumentOutOfRangeException("index");
      }
    }
    
    /// <summary>
    /// Square of vector length
    /// </summary>
    public double LengthSqrd
    {
      // The sum of squares, with no square root taken. For (1,2,2) it is 9, whose root 3 is the
      // length. Very large components can overflow to positive infinity.
      get { return m_x * m_x + m_y * m_y + m_z * m_z; }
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
    public static Vector3d XAxis
    {
      get
      {
        // A fresh (1,0,0) on every read, as with YAxis and ZAxis.
        Vector3d vector3d = new Vector3d(1.0, 0.0, 0.0);
        return vector3d;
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
    public static Vector3d YAxis
    {
      get
      {
        Vector3d vector3d = new Vector3d(0.0, 1.0, 0.0);
        return vector3d;
      }
    }
    
    /// <summary>
    /// Z coordinate value
    /// </summary>
    public double Z
    {
      get { return m_z; }
    }

    /// <summary>
    /// Z-axis unit vector
    /// </summary>
    public static Vector3d ZAxis
    {
      get
      {
        Vector3d vector3d = new Vector3d(0.0, 0.0, 1.0);
        return vector3d;
      }
    }
  }
}
