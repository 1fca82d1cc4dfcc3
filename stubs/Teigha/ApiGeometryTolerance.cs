// Stand-in for the host's native side: the geometry library entries that the tolerance-taking
// overloads of Teigha.Geometry call. Not rebuilt here; no job reaches them yet.
using System;
using Teigha.Geometry;

internal unsafe partial class Module1
{
    internal static PointOnSurface GeSurfaceGetClosestPointTo(NativeRecord28* self, Point3d point, Tolerance tolerance) => throw new NotSupportedException("GeSurfaceGetClosestPointTo");
    internal static bool GeSurfaceIsClosedInU(NativeRecord28* self, Tolerance tolerance) => throw new NotSupportedException("GeSurfaceIsClosedInU");
    internal static bool GeSurfaceIsClosedInV(NativeRecord28* self, Tolerance tolerance) => throw new NotSupportedException("GeSurfaceIsClosedInV");
    internal static bool GeSurfaceIsOn(NativeRecord28* self, Point3d point, out Point2d parameterPoint, Tolerance tolerance) => throw new NotSupportedException("GeSurfaceIsOn");
    internal static Point2d GeSurfaceParameterOf(NativeRecord28* self, Point3d point, Tolerance tolerance) => throw new NotSupportedException("GeSurfaceParameterOf");
    internal static Point3d GeSurfaceClosestPointTo(NativeRecord28* self, Point3d point, Tolerance tolerance) => throw new NotSupportedException("GeSurfaceClosestPointTo");
    internal static double GeSurfaceDistanceTo(NativeRecord28* self, Point3d point, Tolerance tolerance) => throw new NotSupportedException("GeSurfaceDistanceTo");
    internal static Point3d[] GePlanarEntityClosestPointToLinearEntity(NativeRecord11* self, LinearEntity3d line, Tolerance tolerance) => throw new NotSupportedException("GePlanarEntityClosestPointToLinearEntity");
    internal static Point3d[] GePlanarEntityClosestPointToPlanarEntity(NativeRecord11* self, PlanarEntity otherPlane, Tolerance tolerance) => throw new NotSupportedException("GePlanarEntityClosestPointToPlanarEntity");
    internal static Point3d[] GePlanarEntityIntersectWith(NativeRecord11* self, LinearEntity3d linearEntity, Tolerance tolerance) => throw new NotSupportedException("GePlanarEntityIntersectWith");
    internal static bool GePlanarEntityIsCoplanarTo(NativeRecord11* self, PlanarEntity otherPlanarEntity, Tolerance tolerance) => throw new NotSupportedException("GePlanarEntityIsCoplanarTo");
    internal static bool GePlanarEntityIsParallelTo(NativeRecord11* self, PlanarEntity otherPlanarEntity, Tolerance tolerance) => throw new NotSupportedException("GePlanarEntityIsParallelTo");
    internal static bool GePlanarEntityIsParallelTo(NativeRecord11* self, LinearEntity3d linearEntity, Tolerance tolerance) => throw new NotSupportedException("GePlanarEntityIsParallelTo");
    internal static bool GePlanarEntityIsPerpendicularTo(NativeRecord11* self, PlanarEntity linearEntity, Tolerance tolerance) => throw new NotSupportedException("GePlanarEntityIsPerpendicularTo");
    internal static bool GePlanarEntityIsPerpendicularTo(NativeRecord11* self, LinearEntity3d linearEntity, Tolerance tolerance) => throw new NotSupportedException("GePlanarEntityIsPerpendicularTo");
    internal static Line2d GeCircularArc2dGetTangent(OpaqueRecord32F* self, Point2d point, Tolerance tolerance) => throw new NotSupportedException("GeCircularArc2dGetTangent");
    internal static Point2d[] GeCircularArc2dIntersectWith(OpaqueRecord32F* self, LinearEntity2d line, Tolerance tolerance) => throw new NotSupportedException("GeCircularArc2dIntersectWith");
    internal static Point2d[] GeCircularArc2dIntersectWith(OpaqueRecord32F* self, CircularArc2d arc, Tolerance tolerance) => throw new NotSupportedException("GeCircularArc2dIntersectWith");
    internal static bool GeCircularArc2dIsInside(OpaqueRecord32F* self, Point2d point, Tolerance tolerance) => throw new NotSupportedException("GeCircularArc2dIsInside");
    internal static Point3d[] GeCircularArc3dClosestPointToPlane(OpaqueRecord32G* self, PlanarEntity plane, Tolerance tolerance) => throw new NotSupportedException("GeCircularArc3dClosestPointToPlane");
    internal static Line3d GeCircularArc3dGetTangent(OpaqueRecord32G* self, Point3d pointValue, Tolerance tolerance) => throw new NotSupportedException("GeCircularArc3dGetTangent");
    internal static Point3d[] GeCircularArc3dIntersectWith(OpaqueRecord32G* self, PlanarEntity plane, Tolerance tolerance) => throw new NotSupportedException("GeCircularArc3dIntersectWith");
    internal static Point3d[] GeCircularArc3dIntersectWith(OpaqueRecord32G* self, LinearEntity3d line, Tolerance tolerance) => throw new NotSupportedException("GeCircularArc3dIntersectWith");
    internal static Point3d[] GeCircularArc3dIntersectWith(OpaqueRecord32G* self, CircularArc3d arc, Tolerance tolerance) => throw new NotSupportedException("GeCircularArc3dIntersectWith");
    internal static bool GeCircularArc3dIsInside(OpaqueRecord32G* self, Point3d pointValue, Tolerance tolerance) => throw new NotSupportedException("GeCircularArc3dIsInside");
    internal static double GeLineSegment2dGetSegmentLength(NativeRecord01* self, double fromParameter, double toParameter, Tolerance tolerance) => throw new NotSupportedException("GeLineSegment2dGetSegmentLength");
    internal static System.Boolean GeSphereIsClosed(NativeRecord24* self, Tolerance tolerance) => throw new NotSupportedException("GeSphereIsClosed");
    internal static Point3d[] GeSphereIntersectWith(NativeRecord24* self, LinearEntity3d linearEntity, Tolerance tolerance) => throw new NotSupportedException("GeSphereIntersectWith");
    internal static Point3d[] GeTorusIntersectWith(NativeRecord30* self, LinearEntity3d linearEntity, Tolerance tolerance) => throw new NotSupportedException("GeTorusIntersectWith");
    internal static Point3d[] GeCircularArc3dProjectedIntersectWith(OpaqueRecord32G* self, LinearEntity3d line, Vector3d projectionDirection, Tolerance tolerance) => throw new NotSupportedException("GeCircularArc3dProjectedIntersectWith");
}
