/*
 * Wraps a native data-table database object as a DBObject; GetImpObj returns its pointer typed for
 * native calls and keeps the wrapper alive while it is read.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbDataTable")]
  public class DataTable : DBObject
  {
    internal unsafe OdDbDataTable* GetImpObj()
    {
      IntPtr p = this.UnmanagedObject;
      void* _p = (void*)p;
      GC.KeepAlive(this);
      return (OdDbDataTable*)_p;
    }

    protected internal DataTable(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete) { }
  }
}
