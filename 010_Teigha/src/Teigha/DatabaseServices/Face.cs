/*
 * Entity wrapper for a face that adds only an accessor reinterpreting the inherited unmanaged
 * handle as the native face type.
 */
namespace Teigha.DatabaseServices { 
  using System;
  using Teigha.Runtime;

  [WrapperAttribute("AcDbFace")]
  public class Face : Entity {

    internal unsafe new OdDbFace* GetImpObj() {
      void* ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this); 
      return (OdDbFace*)ret;
    }

    protected internal Face(IntPtr unmanagedObjPtr, bool autoDelete) : 
        base(unmanagedObjPtr, autoDelete) {
    }

  }
}
