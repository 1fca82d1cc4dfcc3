// Stand-in for the host's native side: the drawing toolkit's graphics-interface entries that the
// managed Teigha.GraphicsInterface wrappers call. Not rebuilt here; no job reaches them yet.
using System;
using Teigha.Geometry;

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
