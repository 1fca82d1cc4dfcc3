using System;
using System.Collections;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Walks a MlineStyleElementCollection by index, starting at -1 before the first element.
  /// MoveNext reads Count again on each call, so an element removed during the walk shortens it
  /// instead of making it throw.
  /// </summary>
  public sealed class MlineStyleElementCollectionEnumerator : IEnumerator
  {
    private MlineStyleElementCollection m_col;
    private int m_i;

    public MlineStyleElementCollectionEnumerator(MlineStyleElementCollection col)
    {
      m_col = col;
      m_i = -1;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public bool MoveNext()
    {
      m_i++;
      // For example, with Count 2 the calls give indexes 0 and 1 and return true, then index 2
      // returns false.
      bool ret_val = m_i < m_col.Count;
      GC.KeepAlive(this);
      return ret_val;
    }

    public void Reset()
    {
      m_i = -1;
    }

    public MlineStyleElement Current
    {
      get
      {
        // No bounds check is made here; m_i goes straight to the collection's indexer.
        MlineStyleElement current = m_col[m_i];
        GC.KeepAlive(this);
        return current;
      }
    }

    object IEnumerator.Current
    {
      get
      {
        // Boxes the struct for the non-generic interface.
        object current = m_col[m_i];
        GC.KeepAlive(this);
        return current;
      }
    }
  }
}
