// Stand-in for the host's native side: the entries that the managed ImpViewport calls. Not rebuilt
// here; no job reaches them yet.
using System;
using Teigha.Geometry;
using Teigha.GraphicsInterface;

internal unsafe partial class Module1
{
    internal static Point3d GiViewportDoInversePerspective(OdGiViewport* self, Point3d value) => throw new NotSupportedException("GiViewportDoInversePerspective");
    internal static Point3d GiViewportDoPerspective(OdGiViewport* self, Point3d value) => throw new NotSupportedException("GiViewportDoPerspective");
    internal static Point2d GiViewportGetNumPixelsInUnitSquare(OdGiViewport* self, Point3d givenWorldPoint) => throw new NotSupportedException("GiViewportGetNumPixelsInUnitSquare");
    internal static int GiViewportGetAcadWindowId(OdGiViewport* self) => throw new NotSupportedException("GiViewportGetAcadWindowId");
    internal static Point3d GiViewportGetCameraLocation(OdGiViewport* self) => throw new NotSupportedException("GiViewportGetCameraLocation");
    internal static Point3d GiViewportGetCameraTarget(OdGiViewport* self) => throw new NotSupportedException("GiViewportGetCameraTarget");
    internal static Vector3d GiViewportGetCameraUpVector(OdGiViewport* self) => throw new NotSupportedException("GiViewportGetCameraUpVector");
    internal static Extents2d GiViewportGetDeviceContextViewportCorners(OdGiViewport* self) => throw new NotSupportedException("GiViewportGetDeviceContextViewportCorners");
    internal static Matrix3d GiViewportGetEyeToModelTransform(OdGiViewport* self) => throw new NotSupportedException("GiViewportGetEyeToModelTransform");
    internal static Matrix3d GiViewportGetEyeToWorldTransform(OdGiViewport* self) => throw new NotSupportedException("GiViewportGetEyeToWorldTransform");
    internal static FrontAndBackClipping GiViewportGetFrontAndBackClipping(OdGiViewport* self) => throw new NotSupportedException("GiViewportGetFrontAndBackClipping");
    internal static bool GiViewportGetIsPerspective(OdGiViewport* self) => throw new NotSupportedException("GiViewportGetIsPerspective");
    internal static double GiViewportGetLinetypeGenerationCriteria(OdGiViewport* self) => throw new NotSupportedException("GiViewportGetLinetypeGenerationCriteria");
    internal static double GiViewportGetLinetypeScaleMultiplier(OdGiViewport* self) => throw new NotSupportedException("GiViewportGetLinetypeScaleMultiplier");
    internal static Matrix3d GiViewportGetModelToEyeTransform(OdGiViewport* self) => throw new NotSupportedException("GiViewportGetModelToEyeTransform");
    internal static IntPtr GiViewportGetViewportId(OdGiViewport* self) => throw new NotSupportedException("GiViewportGetViewportId");
    internal static Matrix3d GiViewportGetWorldToEyeTransform(OdGiViewport* self) => throw new NotSupportedException("GiViewportGetWorldToEyeTransform");
}
