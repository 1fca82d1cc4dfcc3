/*
 * Managed wrapper for a group database object that adds only a typed pointer accessor over the
 * handle kept by DBObject.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [WrapperAttribute("AcDbGroup")]
  public class Group : DBObject {
    
    internal unsafe new OdDbGroup* GetImpObj() {
      void* ret = UnmanagedObject.ToPointer(); GC.KeepAlive(this); return (OdDbGroup*)ret;
    }
    
    protected internal Group(IntPtr unmanagedPointer, bool autoDelete) : 
        base(unmanagedPointer, autoDelete) {
    }
  }
}
