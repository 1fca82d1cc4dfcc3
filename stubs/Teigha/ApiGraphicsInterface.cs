// Stand-in for the host's native side: the drawing toolkit's graphics-interface entries that the
// managed Teigha.GraphicsInterface wrappers call. Not rebuilt here; no job reaches them yet.
using System;
using Teigha.Geometry;

internal unsafe partial class Module1
{
    internal static OdGiWorldGeometry* GiWorldDrawGeometry(OdGiWorldDraw* wd) => throw new NotSupportedException("GiWorldDrawGeometry");
    internal static bool GiWorldGeometryWorldLine(OdGiWorldGeometry* geom, Point3d startPoint, Point3d endPoint) => throw new NotSupportedException("GiWorldGeometryWorldLine");
    internal static bool GiWorldGeometryDraw(OdGiWorldGeometry* geom, OdGiDrawable* drawable) => throw new NotSupportedException("GiWorldGeometryDraw");
    internal static bool GiWorldGeometryPushModelTransform(OdGiWorldGeometry* geom, Matrix3d matrix) => throw new NotSupportedException("GiWorldGeometryPushModelTransform");
    internal static bool GiWorldGeometryPopModelTransform(OdGiWorldGeometry* geom) => throw new NotSupportedException("GiWorldGeometryPopModelTransform");
}

internal unsafe partial class Module1
{
    internal static OdGiMaterialColorNet* GiMaterialColorNetNew(OdGiMaterialColor* color) => throw new NotSupportedException("GiMaterialColorNetNew");
    internal static OdGiMaterialMapNet* GiMaterialMapNetNew(OdGiMaterialMap* map) => throw new NotSupportedException("GiMaterialMapNetNew");
}

internal unsafe partial class Module1
{
    internal static OdTtfDescriptor* GiTtfDescriptorNew() => throw new NotSupportedException("GiTtfDescriptorNew");
    internal static string DbHostAppTtfFileNameByDescriptor(OdDbHostAppServices* services, IntPtr descriptor, string fileName) => throw new NotSupportedException("DbHostAppTtfFileNameByDescriptor");
}
