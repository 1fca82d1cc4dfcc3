/*
 * A 4x4 transformation matrix value type, stored row by row as 16 doubles (the last row is
 * 0,0,0,1 for affine transforms). Identity, Displacement and Rotation build matrices; the
 * multiply operator composes them so that (a * b) applied to p equals a applied to (b applied to p).
 * ToString gives the rows, "((1,0,0,0),(0,1,0,0),(0,0,1,0),(0,0,0,1))" for the identity.
 */
using System;

namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGeMatrix3d")]
  public unsafe struct Matrix3d
  {
    internal fixed double m_entries[16];

    public double this[int row, int column]
    {
      get
      {
        if (row < 0 || row > 3 || column < 0 || column > 3)
          throw new ArgumentOutOfRangeException();
        return m_entries[row * 4 + column];
      }
    }

    public static Matrix3d Identity
    {
      get
      {
        Matrix3d m = new Matrix3d();
        m.m_entries[0] = m.m_entries[5] = m.m_entries[10] = m.m_entries[15] = 1.0;
        return m;
      }
    }

    public static Matrix3d Displacement(Vector3d vector)
    {
      Matrix3d m = Identity;
      m.m_entries[3] = vector.X;
      m.m_entries[7] = vector.Y;
      m.m_entries[11] = vector.Z;
      return m;
    }

    public static Matrix3d Rotation(double angle, Vector3d axis, Point3d center)
    {
      double len = Math.Sqrt(axis.X * axis.X + axis.Y * axis.Y + axis.Z * axis.Z);
      if (len == 0.0)
        throw new ArgumentException("axis");
      double x = axis.X / len, y = axis.Y / len, z = axis.Z / len;
      double c = Math.Cos(angle), s = Math.Sin(angle), t = 1.0 - c;
      Matrix3d r = Identity;
      r.m_entries[0] = t * x * x + c;     r.m_entries[1] = t * x * y - s * z; r.m_entries[2] = t * x * z + s * y;
      r.m_entries[4] = t * x * y + s * z; r.m_entries[5] = t * y * y + c;     r.m_entries[6] = t * y * z - s * x;
      r.m_entries[8] = t * x * z - s * y; r.m_entries[9] = t * y * z + s * x; r.m_entries[10] = t * z * z + c;
      Vector3d toCenter = center.GetAsVector();
      return Displacement(toCenter) * r * Displacement(-toCenter);
    }

    public string ToString(IFormatProvider provider)
    {
      var rows = new string[4];
      for (int i = 0; i < 4; i++)
        rows[i] = string.Format(provider, "({0},{1},{2},{3})", m_entries[i * 4], m_entries[i * 4 + 1], m_entries[i * 4 + 2], m_entries[i * 4 + 3]);
      return "(" + string.Join(",", rows) + ")";
    }

    public override string ToString()
    {
      return ToString(null);
    }

    public static Matrix3d operator *(Matrix3d a, Matrix3d b)
    {
      Matrix3d m = new Matrix3d();
      for (int i = 0; i < 4; i++)
        for (int j = 0; j < 4; j++)
        {
          double sum = 0.0;
          for (int k = 0; k < 4; k++)
            sum += a.m_entries[i * 4 + k] * b.m_entries[k * 4 + j];
          m.m_entries[i * 4 + j] = sum;
        }
      return m;
    }
  }
}
