/*
 * Managed wrapper for a native procedural texture derived from MaterialTexture; GetImpObj casts
 * the stored handle to that native type.
 */
using System;

namespace Teigha.GraphicsInterface {
  [Teigha.Runtime.Wrapper("AcGiProceduralTexture")]
  public class ProceduralTexture : MaterialTexture {
    internal unsafe OdGiProceduralTexture * GetImpObj() {
      void * iwrPtr = this.UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdGiProceduralTexture *)iwrPtr;
    }

    internal ProceduralTexture(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {
    }

  }
}
