// Stand-in for the host's native side: the geometry library entries that the managed
// Teigha.Geometry wrappers call. Not rebuilt here; no job reaches them yet.
using System;
using Teigha.Geometry;

internal unsafe partial class Module1
{
    internal static OpaqueRecord32Y* GeEntity3dCopy(OpaqueRecord32Y* entity) => throw new NotSupportedException("GeEntity3dCopy");
    internal static OpaqueRecord32X* GeEntity2dCopy(OpaqueRecord32X* entity) => throw new NotSupportedException("GeEntity2dCopy");
    internal static OdGeInterval* GeIntervalNew() => throw new NotSupportedException("GeIntervalNew");
    internal static Block04* GePoint3dArrayNew() => throw new NotSupportedException("GePoint3dArrayNew");
    internal static int GePoint3dArrayLength(Block04* array) => throw new NotSupportedException("GePoint3dArrayLength");
    internal static Point3d GePoint3dArrayGetAt(Block04* array, int index) => throw new NotSupportedException("GePoint3dArrayGetAt");
    internal static void GePoint3dArraySetAt(Block04* array, int index, Point3d value) => throw new NotSupportedException("GePoint3dArraySetAt");
    internal static void GePoint3dArrayInsertAt(Block04* array, int index, Point3d value) => throw new NotSupportedException("GePoint3dArrayInsertAt");
    internal static void GePoint3dArrayRemoveAt(Block04* array, int index) => throw new NotSupportedException("GePoint3dArrayRemoveAt");
    internal static void GePoint3dArrayClear(Block04* array) => throw new NotSupportedException("GePoint3dArrayClear");
    internal static NativeRecord72* GeCurve2dArrayNew() => throw new NotSupportedException("GeCurve2dArrayNew");
    internal static int GeCurve2dArrayLength(NativeRecord72* array) => throw new NotSupportedException("GeCurve2dArrayLength");
    internal static Curve2d GeCurve2dArrayGetAt(NativeRecord72* array, int index) => throw new NotSupportedException("GeCurve2dArrayGetAt");
    internal static void GeCurve2dArraySetAt(NativeRecord72* array, int index, OpaqueRecord32N* curve) => throw new NotSupportedException("GeCurve2dArraySetAt");
    internal static void GeCurve2dArrayInsertAt(NativeRecord72* array, int index, OpaqueRecord32N* curve) => throw new NotSupportedException("GeCurve2dArrayInsertAt");
    internal static void GeCurve2dArrayRemoveAt(NativeRecord72* array, int index) => throw new NotSupportedException("GeCurve2dArrayRemoveAt");
}
