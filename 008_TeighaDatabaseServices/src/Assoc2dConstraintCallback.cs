/*
 * Wraps a native constraint-callback object in a disposable managed class. Its cleanup hands the
 * held unmanaged handle to Module1.DeleteUnmanagedObject. It also lets code in this assembly view
 * that handle as a typed native pointer.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices {

[Teigha.Runtime.Wrapper("OdDbAssoc2dConstraintCallback")]
[System.ComponentModel.TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.Assoc2dConstraintCallback>))]
public class Assoc2dConstraintCallback : Teigha.Runtime.DisposableWrapper {
    /// <summary>
    /// Overrides the base cleanup hook and passes the current UnmanagedObject handle on unchanged.
    /// </summary>
    protected override void DeleteUnmanagedObject()
    {
        Module1.DeleteUnmanagedObject(UnmanagedObject);
    }

    internal unsafe OdDbAssoc2dConstraintCallback* GetImpObj() {
      IntPtr ret = UnmanagedObject;
      void* retPointer = ret.ToPointer();
      // Keeps this wrapper reachable until the handle has been read, so the garbage collector
      // cannot reclaim it in the middle of the conversion.
      GC.KeepAlive(this);
      return (OdDbAssoc2dConstraintCallback*)retPointer;
    }

  /// <summary>
  /// Constructs a Assoc2dConstraintCallback object.
  /// </summary>
  public unsafe Assoc2dConstraintCallback(OdDbAssoc2dConstraintCallback* impObj, bool autoDelete) {
  }
}

}//namespace Teigha.DatabaseServices
