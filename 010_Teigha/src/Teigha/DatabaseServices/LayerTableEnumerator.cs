/*
 * Symbol-table enumerator that also records whether hidden and reconciled entries should be
 * skipped.
 */
#pragma warning disable 1591

namespace Teigha.DatabaseServices
{
  using System;

  internal class LayerTableEnumerator : SymbolTableEnumerator
  {
    public LayerTableEnumerator(System.IntPtr unmanagedPointer, bool autoDelete, bool skipDeleted, bool skipHidden, bool skipRecondciled  ) : base(unmanagedPointer, autoDelete, skipDeleted) 
    {
      bool init = false;
      // If storing the flags throws, the finally block disposes the already-constructed base
      // before the exception propagates.
      try {
        m_skipHidden     = skipHidden;
        m_skipReconciled = skipRecondciled;
        init = true;
      }
      finally {
        if (!init)
          Dispose(true);
      }
    }

    bool  m_skipHidden;
    bool  m_skipReconciled;
  }
}
