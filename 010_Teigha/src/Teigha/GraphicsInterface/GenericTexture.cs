/*
 * Managed wrapper over a native generic texture; GetImpObj reinterprets the held unmanaged handle
 * as that native type, and the constructor passes ownership to ProceduralTexture.
 */
using System;

namespace Teigha.GraphicsInterface {
  [Teigha.Runtime.Wrapper("AcGiGenericTexture")]
  public class GenericTexture : ProceduralTexture, ICloneable {

    internal unsafe OdGiGenericTexture * GetImpObj() {
      void * iwrPtr = this.UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdGiGenericTexture *)iwrPtr;
    }
    
    internal GenericTexture(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {
    }


  }
}
