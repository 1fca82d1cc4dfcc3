/*
 * The comparison and transform half of Point3d: tolerance-based equality, the point/vector
 * arithmetic operators, distance and transformation by a Matrix3d (rows 0..2 of the matrix, with
 * the fourth column as the translation).
 */
using System;

namespace Teigha.Geometry
{
  public partial struct Point3d
  {
    internal unsafe Point3d(OdGePoint3d* point)
    {
      double* xyz = (double*)point;
      x = xyz[0];
      y = xyz[1];
      z = xyz[2];
    }

    public bool IsEqualTo(Point3d point, Tolerance tolerance)
    {
      return DistanceTo(point) <= tolerance.EqualPoint;
    }

    public bool IsEqualTo(Point3d point)
    {
      return IsEqualTo(point, Tolerance.Global);
    }

    public override bool Equals(object obj)
    {
      return obj is Point3d point && IsEqualTo(point);
    }

    public double DistanceTo(Point3d point)
    {
      double dx = point.x - x, dy = point.y - y, dz = point.z - z;
      return Math.Sqrt(dx * dx + dy * dy + dz * dz);
    }

    public Point3d TransformBy(Matrix3d leftSide)
    {
      return new Point3d(
        leftSide[0, 0] * x + leftSide[0, 1] * y + leftSide[0, 2] * z + leftSide[0, 3],
        leftSide[1, 0] * x + leftSide[1, 1] * y + leftSide[1, 2] * z + leftSide[1, 3],
        leftSide[2, 0] * x + leftSide[2, 1] * y + leftSide[2, 2] * z + leftSide[2, 3]);
    }

    public static Point3d operator +(Point3d p, Vector3d v)
    {
      return new Point3d(p.x + v.X, p.y + v.Y, p.z + v.Z);
    }

    public static Point3d operator -(Point3d p, Vector3d v)
    {
      return new Point3d(p.x - v.X, p.y - v.Y, p.z - v.Z);
    }

    public static Vector3d operator -(Point3d p1, Point3d p2)
    {
      return p2.GetVectorTo(p1);
    }
  }
}
