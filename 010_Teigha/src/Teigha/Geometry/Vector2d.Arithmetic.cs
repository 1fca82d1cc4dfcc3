/*
 * The arithmetic and tolerance half of the 2d value types Vector2d, Point2d and Scale2d: the
 * operators, comparisons within a Tolerance, and transformation by a Matrix2d (rows 0 and 1,
 * with the third column as the translation).
 */
using System;

namespace Teigha.Geometry
{
  public partial struct Vector2d
  {
    public double Length
    {
      get { return Math.Sqrt(m_x * m_x + m_y * m_y); }
    }

    /// <summary>
    /// The angle from the X axis, between 0 and 2π.
    /// </summary>
    public double Angle
    {
      get
      {
        double a = Math.Atan2(m_y, m_x);
        return a < 0.0 ? a + 2.0 * Math.PI : a;
      }
    }

    public double DotProduct(Vector2d v)
    {
      return m_x * v.m_x + m_y * v.m_y;
    }

    public Vector2d GetNormal(Tolerance tolerance)
    {
      double len = Length;
      if (len <= tolerance.EqualVector)
        return this;
      return new Vector2d(m_x / len, m_y / len);
    }

    public bool IsEqualTo(Vector2d vector, Tolerance tolerance)
    {
      return (this - vector).Length <= tolerance.EqualVector;
    }

    public bool IsZeroLength(Tolerance tolerance)
    {
      return Length <= tolerance.EqualVector;
    }

    public bool IsUnitLength(Tolerance tolerance)
    {
      return Math.Abs(Length - 1.0) <= tolerance.EqualVector;
    }

    public bool IsParallelTo(Vector2d vector, Tolerance tolerance)
    {
      Vector2d a = GetNormal(tolerance), b = vector.GetNormal(tolerance);
      return Math.Abs(a.m_x * b.m_y - a.m_y * b.m_x) <= tolerance.EqualVector;
    }

    public bool IsCodirectionalTo(Vector2d vector, Tolerance tolerance)
    {
      return IsParallelTo(vector, tolerance) && DotProduct(vector) > 0.0;
    }

    public bool IsPerpendicularTo(Vector2d vector, Tolerance tolerance)
    {
      Vector2d a = GetNormal(tolerance), b = vector.GetNormal(tolerance);
      return Math.Abs(a.DotProduct(b)) <= tolerance.EqualVector;
    }

    public override bool Equals(object obj)
    {
      return obj is Vector2d v && IsEqualTo(v);
    }

    public static Vector2d operator +(Vector2d a, Vector2d b)
    {
      return new Vector2d(a.m_x + b.m_x, a.m_y + b.m_y);
    }

    public static Vector2d operator -(Vector2d a, Vector2d b)
    {
      return new Vector2d(a.m_x - b.m_x, a.m_y - b.m_y);
    }

    public static Vector2d operator *(Vector2d a, double b)
    {
      return new Vector2d(a.m_x * b, a.m_y * b);
    }

    public static Vector2d operator /(Vector2d a, double b)
    {
      return new Vector2d(a.m_x / b, a.m_y / b);
    }
  }

  public partial struct Point2d
  {
    public bool IsEqualTo(Point2d point, Tolerance tolerance)
    {
      return (this - point).Length <= tolerance.EqualPoint;
    }

    public bool IsEqualTo(Point2d point)
    {
      return IsEqualTo(point, Tolerance.Global);
    }

    public override bool Equals(object obj)
    {
      return obj is Point2d p && IsEqualTo(p);
    }

    public Point2d TransformBy(Matrix2d leftSide)
    {
      return new Point2d(
        leftSide[0, 0] * x + leftSide[0, 1] * y + leftSide[0, 2],
        leftSide[1, 0] * x + leftSide[1, 1] * y + leftSide[1, 2]);
    }

    public static Point2d operator +(Point2d p, Vector2d v)
    {
      return new Point2d(p.x + v.X, p.y + v.Y);
    }

    public static Point2d operator -(Point2d p, Vector2d v)
    {
      return new Point2d(p.x - v.X, p.y - v.Y);
    }

    public static Vector2d operator -(Point2d a, Point2d b)
    {
      return new Vector2d(a.x - b.x, a.y - b.y);
    }
  }

  public partial struct Scale2d
  {
    public bool IsEqualTo(Scale2d a, Tolerance tolerance)
    {
      return Math.Abs(m_x - a.m_x) <= tolerance.EqualPoint && Math.Abs(m_y - a.m_y) <= tolerance.EqualPoint;
    }

    public bool IsProportional(Tolerance tolerance)
    {
      return Math.Abs(m_x - m_y) <= tolerance.EqualPoint;
    }

    public Scale2d PostMultiplyBy(Scale2d rightSide)
    {
      return new Scale2d(m_x * rightSide.m_x, m_y * rightSide.m_y);
    }

    public override bool Equals(object obj)
    {
      return obj is Scale2d s && IsEqualTo(s);
    }

    public static Scale2d operator *(Scale2d a, double factor)
    {
      return new Scale2d(a.m_x * factor, a.m_y * factor);
    }
  }

  public partial struct Vector3d
  {
    public static Vector3d operator /(Vector3d a, double b)
    {
      return new Vector3d(a.m_x / b, a.m_y / b, a.m_z / b);
    }
  }
}
