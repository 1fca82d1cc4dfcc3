/*
 * Abstract wrapper for image background traits derived from NonEntityTraits; GetImpObj turns the
 * stored unmanaged handle into a typed native pointer while keeping this wrapper reachable.
 */
using System;

namespace Teigha.GraphicsInterface {
  [Teigha.Runtime.Wrapper("AcGiImageBackgroundTraits")]
  public abstract class ImageBackgroundTraits : NonEntityTraits {
    protected internal ImageBackgroundTraits(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {
    }

    internal unsafe OdGiImageBackgroundTraits * GetImpObj() {
      void * iwrPtr = this.UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdGiImageBackgroundTraits *)iwrPtr;
    }
  }
}
