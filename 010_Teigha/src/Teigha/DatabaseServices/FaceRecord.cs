/*
 * Vertex-derived wrapper for a face record. Its constructor is internal, so only code in this
 * assembly can create one from an unmanaged pointer, and its accessor gives that pointer the
 * face-record type.
 */
namespace Teigha.DatabaseServices { 
  using System;
  using Teigha.Runtime;
  using Teigha.Geometry;
  using Teigha.Colors;
  using Teigha.GraphicsInterface;

  [WrapperAttribute("AcDbFaceRecord")]
  public class FaceRecord : Vertex {

      internal unsafe new OdDbFaceRecord* GetImpObj() {
      void* ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbFaceRecord*)ret;
    }

    internal FaceRecord(IntPtr unmanagedObjPtr, bool autoDelete) : 
      base(unmanagedObjPtr, autoDelete) {
    }
  }
}
