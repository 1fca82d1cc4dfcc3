using System.Runtime.InteropServices;

using Teigha.Runtime;

using Teigha.Geometry;

[StructLayout(LayoutKind.Sequential, Size=8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct PlotStyleTableHandle
{
  private long pointer;
	
  public static unsafe void TransferFrom(PlotStyleTableHandle* source, PlotStyleTableHandle* destination)
  {
    if (source != null)
    {
      *(OdPsPlotStyleTable**)destination = *(OdPsPlotStyleTable**)source; // In all dirty way copy out pointer value
      *(OdPsPlotStyleTable**)source = null; // Nullify inside to prevent double deletion.
    }
  }
};
[StructLayout(LayoutKind.Sequential, Size=8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct PlotStyleHandle
{
  private long pointer;
	
  public static unsafe void TransferFrom(PlotStyleHandle* source, PlotStyleHandle* destination)
  {
    if (source != null)
    {
      *(OdPsPlotStyle**)destination = *(OdPsPlotStyle**)source; // In all dirty way copy out pointer value
      *(OdPsPlotStyle**)source = null; // Nullify inside to prevent double deletion.
    }
  }
};
