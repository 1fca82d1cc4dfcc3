/*
 * Enumerator over a native database object iterator. The constructor marks the position as before
 * the first item and disposes the wrapper if setup throws. Reset throws, so an iteration can only
 * move forward.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbObjectIterator")]
  public sealed partial class ObjectIterator : RXObject, IEnumerator
  {
    internal unsafe OdDbObjectIterator* GetImpObj()
    {
      IntPtr x = UnmanagedObject;
      OdDbObjectIterator* pReturnValue = (OdDbObjectIterator*)x.ToPointer();
      GC.KeepAlive(this);
      return pReturnValue;
    }

    internal ObjectIterator(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
      // bSuccess stays false if anything in the try throws; the finally block then disposes the
      // half-built wrapper before the exception propagates.
      bool bSuccess = false;
      try
      {
        m_bBeforeFirst = true;
        bSuccess = true;
      }
      finally
      {
        if ( !bSuccess )
        {
          Dispose(true);
        }
      }
    }

    public void Reset()
    {
      throw new InvalidOperationException();
    }

    /// <summary>
    /// Set true at construction, marking the position before any item.
    /// </summary>
    bool m_bBeforeFirst;
  }  // class ObjectIterator
}
