/*
 * Disposable wrapper around a native BGRA32 image; GetImpObj exposes the native pointer, and
 * DeleteUnmanagedObject frees that object through NativeModule.delete when the base class decides
 * deletion is due.
 */
using System;

namespace Teigha.GraphicsInterface {
  [Teigha.Runtime.Wrapper("OdGiImageBGRA32")]
  public class ImageBGRA32 : Teigha.Runtime.DisposableWrapper {
    internal unsafe OdGiImageBGRA32 * GetImpObj() {
      void * iwrPtr = this.UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdGiImageBGRA32 *)iwrPtr;
    }

    protected ImageBGRA32(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}

    protected override unsafe void DeleteUnmanagedObject() {
      NativeModule.delete(GetImpObj(), 16ul);
      GC.KeepAlive(this);
    }

  }
}
