/*
 * Sealed wrapper for a native image-file texture that adds equality operators on top of the
 * inherited Equals and GetHashCode.
 */
using System;

namespace Teigha.GraphicsInterface {
  [Teigha.Runtime.Wrapper("OdGiImageFileTexture")]
  public sealed class ImageFileTexture : ImageTexture, ICloneable {
    protected internal ImageFileTexture(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {
    }

    internal unsafe OdGiImageFileTexture * GetImpObj() {
      void * iwrPtr = this.UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdGiImageFileTexture *)iwrPtr;
    }

    public sealed override int GetHashCode() {
      return base.GetHashCode();
    }

    public static bool operator ==(ImageFileTexture a, ImageFileTexture b) {
      // Casting to object checks for null by reference without re-entering this operator: two
      // nulls compare equal, one null compares unequal, and other pairs go to Equals.
      if ((object)a == null)
        return (object)b == null;
      return a.Equals(b);
    }

    public static bool operator !=(ImageFileTexture a, ImageFileTexture b) {
      return !(a == b);
    }
  }
}
