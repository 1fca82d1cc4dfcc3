/*
 * Managed wrapper for a native image texture derived from MaterialTexture; GetImpObj casts the
 * stored handle to the native image texture type.
 */
using System;

namespace Teigha.GraphicsInterface {
  [Teigha.Runtime.Wrapper("OdGiImageTexture")]
  public class ImageTexture : MaterialTexture {

    internal unsafe OdGiImageTexture * GetImpObj() {
      void * iwrPtr = this.UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdGiImageTexture *)iwrPtr;
    }

    protected internal ImageTexture(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {
    }

  }
}
