/*
 * Enumerates a HyperLinkCollection by index, starting at minus one so the first MoveNext selects
 * index zero.
 */
#pragma warning disable 1591

using System;
using System.Collections;

namespace Teigha.DatabaseServices
{
  class HyperLinkEnumerator : IEnumerator
  {
    public HyperLinkEnumerator(HyperLinkCollection col)
    {
      m_col = col;
      m_i = -1;
    }

    public virtual bool MoveNext()
    {
      bool ret = ++m_i < m_col.Count;
      System.GC.KeepAlive(this);
      return ret;
    }

    public virtual void Reset()
    {
      m_i = -1;
    }

    public virtual object Current
    {
      get
      {
        int i = m_i;
        // Checking the bounds on each read makes Current throw before the first MoveNext, after
        // the last item, and after the collection shrinks.
        if (i >= 0 && i < m_col.Count)
        {
          HyperLink ret = m_col[i];
          System.GC.KeepAlive(this);
          return ret;
        }
        throw new InvalidOperationException();
      }
    }

    private HyperLinkCollection m_col;
    private int m_i;
  }
}
