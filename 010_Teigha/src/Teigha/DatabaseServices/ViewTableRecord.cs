/*
 * Wraps a native view record under AbstractViewTableRecord. The constructor forwards its
 * arguments. GetImpObj casts the held handle to the typed pointer and keeps the wrapper alive
 * until it has been read.
 */
using System;
using Teigha.Runtime;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbViewTableRecord")]
  public partial class ViewTableRecord : AbstractViewTableRecord
  {
    internal unsafe OdDbViewTableRecord* GetImpObj()
    {
      IntPtr ptr1 = this.UnmanagedObject;
      void* pointer = ptr1.ToPointer();
      GC.KeepAlive((object) this);
      return (OdDbViewTableRecord*) pointer;
    }

    protected internal ViewTableRecord(IntPtr obj, bool autoDelete)
      : base(obj, autoDelete)
    {
    }
  }
}
