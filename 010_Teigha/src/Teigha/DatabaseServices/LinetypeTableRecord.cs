/*
 * Wraps a native linetype record as a SymbolTableRecord. The constructor forwards the pointer and
 * autoDelete flag. GetImpObj reads the handle as a typed pointer and keeps the wrapper alive while
 * it does.
 */
using System;
using Teigha.Runtime;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbLinetypeTableRecord")]
  public class LinetypeTableRecord : SymbolTableRecord
  {
    internal unsafe OdDbLinetypeTableRecord* GetImpObj()
    {
      IntPtr ptr1 = this.UnmanagedObject;
      void* pointer = ptr1.ToPointer();
      GC.KeepAlive((object) this);
      return (OdDbLinetypeTableRecord*) pointer;
    }

    protected internal LinetypeTableRecord(IntPtr obj, bool autoDelete)
      : base(obj, autoDelete)
    {
    }
  }
}
