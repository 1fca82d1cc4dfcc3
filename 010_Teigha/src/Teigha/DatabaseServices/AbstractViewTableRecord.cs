/*
 * Common base of the view and viewport table records.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbAbstractViewTableRecord")]
  public abstract class AbstractViewTableRecord : SymbolTableRecord
  {
    protected internal AbstractViewTableRecord(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
