/*
 * A layer filter: selects layers by name or by an expression. Layer groups derive from it.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.LayerManager
{
  [Wrapper("OdLyLayerFilter")]
  public class LayerFilter : RXObject
  {
    protected internal LayerFilter(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe new OdLyLayerFilter* GetImpObj()
    {
      void* ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdLyLayerFilter*)ret;
    }
  }
}
