/*
 * The native half of the selection set read from the host: its count, and the enumerator that
 * steps a native selection set iterator and builds a SelectedObject for each entry.
 */
using System;
using System.Collections;
using LanlaZa.EditorInput;
using Teigha.DatabaseServices;

namespace Teigha.UserIO
{
  internal partial class SelectionSetDelayMarshalled
  {
    public override unsafe int Count
    {
      get
      {
        int ret = Module1.DbSelectionSetNumEntities(m_pImpl);
        GC.KeepAlive(this);
        return ret;
      }
    }

    /// <summary>
    /// Releases the native selection set on finalization.
    /// </summary>
    private unsafe void aupz()
    {
      if (m_pImpl != null)
      {
        Module1.DbSelectionSetRelease(m_pImpl);
        m_pImpl = null;
      }
    }

    /// <summary>
    /// Releases the native selection set on an explicit Dispose.
    /// </summary>
    private void auqa()
    {
      aupz();
    }
  }

  internal partial class SelectedObjectEnumerator
  {
    private bool m_started;

    ~SelectedObjectEnumerator()
    {
      Dispose(false);
    }

    public unsafe bool MoveNext()
    {
      if (!m_started)
      {
        m_started = true;
        m_pIter = Module1.DbSelectionSetNewIterator(m_pSSet.m_pImpl);
      }
      else if (m_pIter != null)
      {
        Module1.DbSelectionSetIteratorNext(m_pIter);
      }
      bool ret = m_pIter != null && !Module1.DbSelectionSetIteratorDone(m_pIter);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe void Reset()
    {
      DisposeIterator();
      m_started = false;
    }

    public unsafe object Current
    {
      get
      {
        if (m_pIter == null || Module1.DbSelectionSetIteratorDone(m_pIter))
          throw new InvalidOperationException();
        ObjectId id = Module1.DbSelectionSetIteratorObjectId(m_pIter);
        SelectionMethod method = (SelectionMethod)Module1.DbSelectionSetIteratorMethod(m_pIter);
        SelectedObject ret = new SelectedObject(id, method, IntPtr.Zero);
        GC.KeepAlive(this);
        return ret;
      }
    }

    private unsafe void DisposeIterator()
    {
      if (m_pIter != null)
      {
        Module1.DbSelectionSetIteratorDelete(m_pIter);
        m_pIter = null;
      }
    }

    private void FinalizeIterator()
    {
      DisposeIterator();
    }
  }
}
