/*
 * Device wrapper over a native layout helper; it adds only a pointer accessor cast to that type
 * and an internal constructor that hands the pointer and ownership flag to ImpDevice.
 */
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
  public class LayoutHelperDevice : ImpDevice
  {
    #region Internals
    internal unsafe OdGsLayoutHelper* GetImpObj()
    {
      void * ret = UnmanagedObject.ToPointer ();
      System.GC.KeepAlive (this);
      return (OdGsLayoutHelper *)ret;
    }
    internal LayoutHelperDevice(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base (unmanagedPointer, autoDelete)
    {
      
    }
    #endregion    
  }
}
