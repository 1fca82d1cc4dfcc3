/*
 * Module wrapper that gives internal code the native plot style services pointer behind this
 * object.
 */
using System;

namespace Teigha.Runtime
{
  [Wrapper("OdPsPlotStyleData")]
  public class PlotStyleServices : ImpModule
  {
    /// <summary>
    /// Only constructible inside this assembly; both arguments go unchanged to the base module.
    /// </summary>
    internal PlotStyleServices(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) 
    {
    }

    internal unsafe OdPsPlotStyleServices* GetImpObj()
    {
      IntPtr UnmanagedPointer = UnmanagedObject;
      void* ptr = UnmanagedPointer.ToPointer();
      // Keeps this wrapper reachable until the pointer has been read.
      GC.KeepAlive(this);
      return (OdPsPlotStyleServices*)(ptr);
    }
  }
}
