using System;

namespace Teigha.GraphicsInterface {
  [Teigha.Runtime.Wrapper("AcGiTransientManager")]
  public class TransientManager : Teigha.Runtime.DisposableWrapper {
    internal TransientManager(IntPtr unmanagedPointer) : base(unmanagedPointer, false) {}
    internal unsafe OdGiTransientManager * GetImpObj() {
      void * iwrPtr = this.UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdGiTransientManager *)iwrPtr;
    }
  }
}
