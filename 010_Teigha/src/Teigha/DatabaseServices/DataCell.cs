/*
 * Wraps a native data cell: the constructor passes the pointer and ownership flag to the base
 * class, and GetImpObj reads that stored pointer back as the native cell type.
 */
using System;
using System.Diagnostics; //Debug
using System.Runtime.InteropServices;

using Teigha.Colors;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbDataCell")]
  public sealed class DataCell : RXObject
  {
    internal unsafe OdDbDataCell* GetImpObj()
    {
      IntPtr unmngd = this.UnmanagedObject;

      void* pRet = (void*)unmngd;

      GC.KeepAlive(this);

      return (OdDbDataCell*)pRet;
    }

    internal DataCell(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
  }
}
