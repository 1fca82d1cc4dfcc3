/*
 * The tolerance-taking overloads of the geometry classes: the overloads without a tolerance pass
 * Tolerance.Global to these, and each forwards to the native geometry object through a Module1 call.
 */
using System;

namespace Teigha.Geometry
{
  partial class Surface
  {
    public unsafe PointOnSurface GetClosestPointTo(Point3d point, Tolerance tolerance)
    {
      PointOnSurface ret = Module1.GeSurfaceGetClosestPointTo(GetImpStoragePtr(), point, tolerance);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe bool IsClosedInU(Tolerance tolerance)
    {
      bool ret = Module1.GeSurfaceIsClosedInU(GetImpStoragePtr(), tolerance);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe bool IsClosedInV(Tolerance tolerance)
    {
      bool ret = Module1.GeSurfaceIsClosedInV(GetImpStoragePtr(), tolerance);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe bool IsOn(Point3d point, out Point2d parameterPoint, Tolerance tolerance)
    {
      bool ret = Module1.GeSurfaceIsOn(GetImpStoragePtr(), point, out parameterPoint, tolerance);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe Point2d ParameterOf(Point3d point, Tolerance tolerance)
    {
      Point2d ret = Module1.GeSurfaceParameterOf(GetImpStoragePtr(), point, tolerance);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe Point3d ClosestPointTo(Point3d point, Tolerance tolerance)
    {
      Point3d ret = Module1.GeSurfaceClosestPointTo(GetImpStoragePtr(), point, tolerance);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe double DistanceTo(Point3d point, Tolerance tolerance)
    {
      double ret = Module1.GeSurfaceDistanceTo(GetImpStoragePtr(), point, tolerance);
      GC.KeepAlive(this);
      return ret;
    }
  }

  partial class PlanarEntity
  {
    public unsafe Point3d[] ClosestPointToLinearEntity(LinearEntity3d line, Tolerance tolerance)
    {
      Point3d[] ret = Module1.GePlanarEntityClosestPointToLinearEntity(GetImpStoragePtr(), line, tolerance);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe Point3d[] ClosestPointToPlanarEntity(PlanarEntity otherPlane, Tolerance tolerance)
    {
      Point3d[] ret = Module1.GePlanarEntityClosestPointToPlanarEntity(GetImpStoragePtr(), otherPlane, tolerance);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance)
    {
      Point3d[] ret = Module1.GePlanarEntityIntersectWith(GetImpStoragePtr(), linearEntity, tolerance);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe bool IsCoplanarTo(PlanarEntity otherPlanarEntity, Tolerance tolerance)
    {
      bool ret = Module1.GePlanarEntityIsCoplanarTo(GetImpStoragePtr(), otherPlanarEntity, tolerance);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe bool IsParallelTo(PlanarEntity otherPlanarEntity, Tolerance tolerance)
    {
      bool ret = Module1.GePlanarEntityIsParallelTo(GetImpStoragePtr(), otherPlanarEntity, tolerance);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe bool IsParallelTo(LinearEntity3d linearEntity, Tolerance tolerance)
    {
      bool ret = Module1.GePlanarEntityIsParallelTo(GetImpStoragePtr(), linearEntity, tolerance);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe bool IsPerpendicularTo(PlanarEntity linearEntity, Tolerance tolerance)
    {
      bool ret = Module1.GePlanarEntityIsPerpendicularTo(GetImpStoragePtr(), linearEntity, tolerance);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe bool IsPerpendicularTo(LinearEntity3d linearEntity, Tolerance tolerance)
    {
      bool ret = Module1.GePlanarEntityIsPerpendicularTo(GetImpStoragePtr(), linearEntity, tolerance);
      GC.KeepAlive(this);
      return ret;
    }
  }

  partial class CircularArc2d
  {
    public unsafe Line2d GetTangent(Point2d point, Tolerance tolerance)
    {
      Line2d ret = Module1.GeCircularArc2dGetTangent(GetImpStoragePtr(), point, tolerance);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe Point2d[] IntersectWith(LinearEntity2d line, Tolerance tolerance)
    {
      Point2d[] ret = Module1.GeCircularArc2dIntersectWith(GetImpStoragePtr(), line, tolerance);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe Point2d[] IntersectWith(CircularArc2d arc, Tolerance tolerance)
    {
      Point2d[] ret = Module1.GeCircularArc2dIntersectWith(GetImpStoragePtr(), arc, tolerance);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe bool IsInside(Point2d point, Tolerance tolerance)
    {
      bool ret = Module1.GeCircularArc2dIsInside(GetImpStoragePtr(), point, tolerance);
      GC.KeepAlive(this);
      return ret;
    }
  }

  partial class CircularArc3d
  {
    public unsafe Point3d[] ClosestPointToPlane(PlanarEntity plane, Tolerance tolerance)
    {
      Point3d[] ret = Module1.GeCircularArc3dClosestPointToPlane(GetImpStoragePtr(), plane, tolerance);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe Line3d GetTangent(Point3d pointValue, Tolerance tolerance)
    {
      Line3d ret = Module1.GeCircularArc3dGetTangent(GetImpStoragePtr(), pointValue, tolerance);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe Point3d[] IntersectWith(PlanarEntity plane, Tolerance tolerance)
    {
      Point3d[] ret = Module1.GeCircularArc3dIntersectWith(GetImpStoragePtr(), plane, tolerance);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe Point3d[] IntersectWith(LinearEntity3d line, Tolerance tolerance)
    {
      Point3d[] ret = Module1.GeCircularArc3dIntersectWith(GetImpStoragePtr(), line, tolerance);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe Point3d[] IntersectWith(CircularArc3d arc, Tolerance tolerance)
    {
      Point3d[] ret = Module1.GeCircularArc3dIntersectWith(GetImpStoragePtr(), arc, tolerance);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe bool IsInside(Point3d pointValue, Tolerance tolerance)
    {
      bool ret = Module1.GeCircularArc3dIsInside(GetImpStoragePtr(), pointValue, tolerance);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection, Tolerance tolerance)
    {
      Point3d[] ret = Module1.GeCircularArc3dProjectedIntersectWith(GetImpStoragePtr(), line, projectionDirection, tolerance);
      GC.KeepAlive(this);
      return ret;
    }
  }

  partial class LineSegment2d
  {
    public unsafe double GetSegmentLength(double fromParameter, double toParameter, Tolerance tolerance)
    {
      double ret = Module1.GeLineSegment2dGetSegmentLength(GetImpStoragePtr(), fromParameter, toParameter, tolerance);
      GC.KeepAlive(this);
      return ret;
    }
  }

  partial class Sphere
  {
    public unsafe System.Boolean IsClosed(Tolerance tolerance)
    {
      System.Boolean ret = Module1.GeSphereIsClosed(GetImpStoragePtr(), tolerance);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance)
    {
      Point3d[] ret = Module1.GeSphereIntersectWith(GetImpStoragePtr(), linearEntity, tolerance);
      GC.KeepAlive(this);
      return ret;
    }
  }

  partial class Torus
  {
    public unsafe Point3d[] IntersectWith(LinearEntity3d linearEntity, Tolerance tolerance)
    {
      Point3d[] ret = Module1.GeTorusIntersectWith(GetImpStoragePtr(), linearEntity, tolerance);
      GC.KeepAlive(this);
      return ret;
    }
  }

}
