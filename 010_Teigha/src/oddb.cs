using System.Runtime.InteropServices;

using Teigha.Runtime;

using Teigha.Geometry;

[StructLayout(LayoutKind.Sequential, Size=8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct UnderlayItemHandle
{
  private long pointer;
	
  public static unsafe void TransferFrom(UnderlayItemHandle* source, UnderlayItemHandle* destination)
  {
    if (source != null)
    {
      *(OdDbUnderlayItem**)destination = *(OdDbUnderlayItem**)source; // In all dirty way copy out pointer value
      *(OdDbUnderlayItem**)source = null; // Nullify inside to prevent double deletion.
    }
  }
};
[StructLayout(LayoutKind.Sequential, Size=8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct DataCellHandle
{
  private long pointer;
	
  public static unsafe void TransferFrom(DataCellHandle* source, DataCellHandle* destination)
  {
    if (source != null)
    {
      *(OdDbDataCell**)destination = *(OdDbDataCell**)source; // In all dirty way copy out pointer value
      *(OdDbDataCell**)source = null; // Nullify inside to prevent double deletion.
    }
  }
};
[StructLayout(LayoutKind.Sequential, Size=8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct SurfaceHandle
{
  private long pointer;
	
  public static unsafe void TransferFrom(SurfaceHandle* source, SurfaceHandle* destination)
  {
    if (source != null)
    {
      *(OdDbSurface**)destination = *(OdDbSurface**)source; // In all dirty way copy out pointer value
      *(OdDbSurface**)source = null; // Nullify inside to prevent double deletion.
    }
  }
};
[StructLayout(LayoutKind.Sequential, Size=8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct LayerFilterHandle
{
  private long pointer;
	
  public static unsafe void TransferFrom(LayerFilterHandle* source, LayerFilterHandle* destination)
  {
    if (source != null)
    {
      *(OdLyLayerFilter**)destination = *(OdLyLayerFilter**)source; // In all dirty way copy out pointer value
      *(OdLyLayerFilter**)source = null; // Nullify inside to prevent double deletion.
    }
  }
};
