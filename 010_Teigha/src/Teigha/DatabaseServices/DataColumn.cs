/*
 * Wraps a native data-column object as an RXObject; GetImpObj reads the stored pointer and keeps
 * this wrapper alive until that read is done.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbDataColumn")]
  public class DataColumn : RXObject
  {
    internal unsafe OdDbDataColumn* GetImpObj()
    {
      IntPtr p = this.UnmanagedObject;
      void* _p = (void*)p;
      GC.KeepAlive(this);
      return (OdDbDataColumn*)_p;
    }

    protected internal DataColumn(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete) { }
  }
}
