/*
 * Wraps a native dimension style record and exposes one flag, IsModifiedForRecompute, which is
 * read through a native call.
 */
using System;
using Teigha.Runtime;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbDimStyleTableRecord")]
  public partial class DimStyleTableRecord : SymbolTableRecord
  {
    internal unsafe OdDbDimStyleTableRecord* GetImpObj()
    {
      IntPtr ptr1 = this.UnmanagedObject;
      void* pointer = ptr1.ToPointer();
      GC.KeepAlive((object) this);
      return (OdDbDimStyleTableRecord*) pointer;
    }

    protected internal DimStyleTableRecord(IntPtr obj, bool autoDelete)
      : base(obj, autoDelete)
    {
    }

    public unsafe bool IsModifiedForRecompute
    {
      get
      {
        // The native bool is held as 0 or 1 across the KeepAlive call and then turned back into a
        // bool.
        int num = Module1.apph(this.GetImpObj()) ? 1 : 0;
        GC.KeepAlive((object) this);
        return num != 0;
      }
    }
  }
}
