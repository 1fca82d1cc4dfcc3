/*
 * Adapts the native AcDbSectionManagerIterator to IEnumerator. The native object is deleted when
 * the wrapper disposes it. Reset rewinds the native iterator and marks the next MoveNext as the
 * first.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Teigha.Runtime;

using System.Collections;

#pragma warning disable 1591

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbSectionManagerIterator")]
  internal sealed partial class SectionManagerIterator : DisposableWrapper, System.Collections.IEnumerator
  {
    protected override void DeleteUnmanagedObject()
    {
        Module1.DeleteUnmanagedObject(UnmanagedObject);
    }

    /// <summary>
    /// Defaults to false and is set only by Reset.
    /// </summary>
    private bool m_bBeforeFirst;
    internal unsafe OdDbSectionManagerIterator* GetImpObj()
    {
      IntPtr unmanagedPointer = UnmanagedObject;
      OdDbSectionManagerIterator* ret_val = (OdDbSectionManagerIterator*)unmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return ret_val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool MoveNext()
    {
      // Straight after Reset, the native iterator already sits on the first item, so this call
      // only clears the flag. Later calls advance with Module1.atjp.
      if (m_bBeforeFirst)
      {
        m_bBeforeFirst = false;
      }
      else 
      {
        Module1.atjp(GetImpObj());
      }

      // Success is the negation of Module1.atjq, read after any step.
      bool bOk = !Module1.atjq(GetImpObj());
      GC.KeepAlive(this);      
      return bOk;
    }

    public unsafe void Reset()
    {
      m_bBeforeFirst = true;
      Module1.atjo(GetImpObj());
      GC.KeepAlive(this);
    }
  }
}
