/*
 * Wraps a native plot settings validator. The wrapper frees its unmanaged object through Module1
 * when disposed, and exposes the typed pointer only to internal callers in this assembly.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using Teigha.Geometry;
  using Teigha.Runtime;

  [Wrapper("OdDbPlotSettingsValidator")]
  public sealed partial class PlotSettingsValidator : DisposableWrapper
  {
    protected override void DeleteUnmanagedObject()
    {
        Module1.DeleteUnmanagedObject(UnmanagedObject);
    }

    internal unsafe OdDbPlotSettingsValidator* GetImpObj()
    {
      var retval = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbPlotSettingsValidator*)retval;
    }

    internal PlotSettingsValidator(System.IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
