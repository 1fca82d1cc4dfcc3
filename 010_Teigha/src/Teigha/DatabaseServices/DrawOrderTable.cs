/*
 * Managed wrapper for a draw-order table database object, exposing the unmanaged object to
 * internal callers as a typed pointer.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [WrapperAttribute("AcDbSortentsTable")]
  public class DrawOrderTable : DBObject {
    
    internal unsafe new OdDbSortentsTable* GetImpObj() {
      void* ret = UnmanagedObject.ToPointer(); GC.KeepAlive(this); return (OdDbSortentsTable*)ret;
    }
    
    protected internal DrawOrderTable(IntPtr unmanagedPointer, bool autoDelete) : 
        base(unmanagedPointer, autoDelete) {
    }
  }
}
