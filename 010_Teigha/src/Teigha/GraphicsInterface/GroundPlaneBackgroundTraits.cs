/*
 * Abstract wrapper for ground-plane background traits on top of NonEntityTraits; GetImpObj casts
 * the stored unmanaged handle to the native ground-plane traits type, keeping this wrapper alive
 * during the read.
 */
using System;

namespace Teigha.GraphicsInterface {
  [Teigha.Runtime.Wrapper("OdGiGroundPlaneBackgroundTraits")]
  public abstract class GroundPlaneBackgroundTraits : NonEntityTraits {
    protected internal GroundPlaneBackgroundTraits(System.IntPtr unmanagedPointer, System.Boolean autoDelete) : base(unmanagedPointer, autoDelete) {
    }

    internal unsafe OdGiGroundPlaneBackgroundTraits * GetImpObj() {
      void * iwrPtr = this.UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdGiGroundPlaneBackgroundTraits *)iwrPtr;
    }
  }
}
