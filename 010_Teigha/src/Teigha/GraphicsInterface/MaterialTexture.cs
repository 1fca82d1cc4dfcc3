/*
 * Managed RX wrapper around a native material texture that hands internal code its raw native
 * pointer.
 */
using System;

namespace Teigha.GraphicsInterface
{
  using Runtime;

  [Wrapper("OdGiMaterialTexture")]
  public class MaterialTexture : RXObject
  {
    internal unsafe OdGiMaterialTexture* GetImpObj()
    {
      IntPtr UnmanagedPointer = UnmanagedObject;
      void* ptr = UnmanagedPointer.ToPointer();
      // Keeps this wrapper reachable until the pointer has been read, so the collector cannot
      // reclaim it mid-call.
      GC.KeepAlive(this);
      return (OdGiMaterialTexture*)(ptr);
    }
    
    protected internal MaterialTexture(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) 
    { 
    }
  }
}
