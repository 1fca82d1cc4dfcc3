/*
 * The comparison and transform half of Vector3d: tolerance-based equality, length, the
 * arithmetic operators and transformation by a Matrix3d (the translation column is ignored).
 */
using System;

namespace Teigha.Geometry
{
  public partial struct Vector3d
  {
    public double Length
    {
      get { return Math.Sqrt(LengthSqrd); }
    }

    public bool IsEqualTo(Vector3d vector, Tolerance tolerance)
    {
      return (this - vector).Length <= tolerance.EqualVector;
    }

    public bool IsEqualTo(Vector3d vector)
    {
      return IsEqualTo(vector, Tolerance.Global);
    }

    public bool IsZeroLength()
    {
      return Length <= Tolerance.Global.EqualVector;
    }

    public override bool Equals(object obj)
    {
      return obj is Vector3d vector && IsEqualTo(vector);
    }

    public Vector3d TransformBy(Matrix3d leftSide)
    {
      return new Vector3d(
        leftSide[0, 0] * m_x + leftSide[0, 1] * m_y + leftSide[0, 2] * m_z,
        leftSide[1, 0] * m_x + leftSide[1, 1] * m_y + leftSide[1, 2] * m_z,
        leftSide[2, 0] * m_x + leftSide[2, 1] * m_y + leftSide[2, 2] * m_z);
    }

    public static Vector3d operator +(Vector3d a, Vector3d b)
    {
      return new Vector3d(a.m_x + b.m_x, a.m_y + b.m_y, a.m_z + b.m_z);
    }

    public static Vector3d operator -(Vector3d a, Vector3d b)
    {
      return a.Subtract(b);
    }

    public static Vector3d operator *(Vector3d a, double b)
    {
      return new Vector3d(a.m_x * b, a.m_y * b, a.m_z * b);
    }

    public static Vector3d operator *(double a, Vector3d b)
    {
      return new Vector3d(b.m_x * a, b.m_y * a, b.m_z * a);
    }
  }
}
