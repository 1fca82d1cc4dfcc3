/*
 * Abstract wrapper for gradient background traits on top of NonEntityTraits; GetImpObj casts the
 * unmanaged handle to the native gradient traits type and keeps this wrapper alive meanwhile.
 */
using System;

namespace Teigha.GraphicsInterface {
  [Teigha.Runtime.Wrapper("OdGiGradientBackgroundTraits")]
  public abstract class GradientBackgroundTraits : NonEntityTraits {
    protected internal GradientBackgroundTraits(System.IntPtr unmanagedPointer, System.Boolean autoDelete) : base(unmanagedPointer, autoDelete) {
    }

    internal unsafe OdGiGradientBackgroundTraits * GetImpObj() {
      void* iwrPtr = this.UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdGiGradientBackgroundTraits*)iwrPtr;
    }
  }
}
