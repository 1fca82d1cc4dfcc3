/*
 * Wraps a native RegApp record. The public parameterless constructor gets a pointer from
 * Module1.DbRegAppTableRecordNew and wraps it with autoDelete true.
 */
using System;
using Teigha.Runtime;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbRegAppTableRecord")]
  public class RegAppTableRecord : SymbolTableRecord
  {
    protected internal RegAppTableRecord(IntPtr obj, bool autoDelete)
      : base(obj, autoDelete)
    {
    }

    public unsafe RegAppTableRecord()
      : this(new IntPtr(Module1.DbRegAppTableRecordNew()), true)
    {
    }
  }
}
