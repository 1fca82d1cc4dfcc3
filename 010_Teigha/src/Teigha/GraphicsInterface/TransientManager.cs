/*
 * Wrapper for a native transient manager; its constructor always passes autoDelete false, and
 * DeleteUnmanagedObject hands the raw handle to Module1.DeleteUnmanagedObject.
 */
using System;

namespace Teigha.GraphicsInterface {
  [Teigha.Runtime.Wrapper("AcGiTransientManager")]
  public class TransientManager : Teigha.Runtime.DisposableWrapper {
    protected override void DeleteUnmanagedObject()
    {
        Module1.DeleteUnmanagedObject(UnmanagedObject);
    }

    internal TransientManager(IntPtr unmanagedPointer) : base(unmanagedPointer, false) {}
    internal unsafe OdGiTransientManager * GetImpObj() {
      void * iwrPtr = this.UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdGiTransientManager *)iwrPtr;
    }
  }
}
