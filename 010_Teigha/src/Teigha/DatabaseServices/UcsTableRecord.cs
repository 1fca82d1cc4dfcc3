/*
 * Wraps a native Ucs record as a SymbolTableRecord. Construction only forwards the pointer and
 * autoDelete flag. GetImpObj hands back the stored handle as a typed native pointer.
 */
using System;
using Teigha.Runtime;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// The class that represents a record of the UCS table.
  /// </summary>
  [Wrapper("AcDbUcsTableRecord")]
  public class UcsTableRecord : SymbolTableRecord
  {
    internal unsafe OdDbUCSTableRecord* GetImpObj()
    {
      IntPtr ptr1 = this.UnmanagedObject;
      void* pointer = ptr1.ToPointer();
      GC.KeepAlive((object) this);
      return (OdDbUCSTableRecord*) pointer;
    }

    protected internal UcsTableRecord(IntPtr obj, bool autoDelete)
      : base(obj, autoDelete)
    {
    }
  }
}
