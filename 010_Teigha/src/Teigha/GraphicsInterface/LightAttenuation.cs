/*
 * Wraps a native light attenuation object with identity semantics: Equals is true only when both
 * wrappers point at the same native object, and the hash comes from the handle, so equal wrappers
 * hash alike.
 */
using System;

namespace Teigha.GraphicsInterface {
  [Teigha.Runtime.Wrapper("OdGiLightAttenuation")]
  public sealed class LightAttenuation : Teigha.Runtime.RXObject {
    protected internal LightAttenuation(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {
    }

    internal static LightAttenuation Create(IntPtr unmanagedPointer, bool bAutoDelete) {
      return new LightAttenuation(unmanagedPointer, bAutoDelete);
    }

    internal unsafe OdGiLightAttenuation * GetImpObj() {
      void * iwrPtr = this.UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdGiLightAttenuation *)iwrPtr;
    }

    public sealed override unsafe bool Equals(object obj) {

      LightAttenuation object_l = obj as LightAttenuation;
      if (object_l == null) {
        GC.KeepAlive(this);
        return false;
      }

      // Pointer comparison, not a field-by-field comparison; two distinct native objects with
      // identical settings are unequal.
      bool __retVal = GetImpObj() == object_l.GetImpObj();
      GC.KeepAlive(this);
      return __retVal;
    }

    public sealed override int GetHashCode() {
      int __retVal = this.UnmanagedObject.GetHashCode();
      GC.KeepAlive(this);
      return __retVal;
    }

    public unsafe AttenuationType AttenuationType {
      get {
        // Reads the first 32-bit integer of the native object directly instead of calling native
        // code, so this relies on that field sitting at offset zero; the setter writes the same
        // spot.
        int __retVal = *(int *)GetImpObj();
        GC.KeepAlive(this);
        return (AttenuationType)__retVal;
      }

      set {
        *(int *)GetImpObj() = (int)value;
        GC.KeepAlive(this);
      }
    }
  }
}
