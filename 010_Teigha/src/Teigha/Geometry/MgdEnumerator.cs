/*
 * Three enumerators, for IntPtr, Int32 and UInt32 collections, that share one pattern. The index
 * starts at -1. MoveNext increments the index and then compares it with the collection's live
 * Count. Current reads the collection's indexer at the index. The typed Current returns the value
 * directly, while the IEnumerator.Current form boxes it into an object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  public class IntPtrCollectionEnumerator : IEnumerator
  {
    private IntPtrCollection m_col;
    private int m_i;

    internal IntPtrCollectionEnumerator(IntPtrCollection col)
    {
      m_col = col;
      m_i = -1;
    }

    /// <summary>
    /// With Count 2, calls return true, true, then false, leaving m_i at 2; Count is read on each
    /// call, so size changes are seen.
    /// </summary>
    public bool MoveNext()
    {
      m_i++;
      bool r = m_i < m_col.Count;
      GC.KeepAlive(this);
      return r;
    }

    public void Reset()
    {
      m_i = -1;
    }

    public IntPtr Current { get { IntPtr val = m_col[m_i]; GC.KeepAlive(this); return val; } }
    /// <summary>
    /// Boxes the element; foreach over a variable typed as IEnumerator goes through this member.
    /// </summary>
    object IEnumerator.Current { get { object val = m_col[m_i]; GC.KeepAlive(this); return val; } }
  }  // class IntPtrCollectionEnumerator

  public class Int32CollectionEnumerator : IEnumerator
  {
    private Int32Collection m_col;
    private int m_i;

    internal Int32CollectionEnumerator(Int32Collection col)
    {
      m_col = col;
      m_i = -1;
    }

    public bool MoveNext()
    {
      m_i++;
      bool r = m_i < m_col.Count;
      GC.KeepAlive(this);
      return r;
    }

    public void Reset()
    {
      m_i = -1;
    }

    /// <summary>
    /// Typed access without boxing; valid only after MoveNext has returned true.
    /// </summary>
    public Int32 Current { get { Int32 val = m_col[m_i]; GC.KeepAlive(this); return val; } }
    object IEnumerator.Current { get { object val = m_col[m_i]; GC.KeepAlive(this); return val; } }
  }  // class Int32CollectionEnumerator

  public class UInt32CollectionEnumerator : IEnumerator
  {
    private UInt32Collection m_col;
    private int m_i;

    internal UInt32CollectionEnumerator(UInt32Collection col)
    {
      m_col = col;
      m_i = -1;
    }

    public bool MoveNext()
    {
      m_i++;
      bool r = m_i < m_col.Count;
      GC.KeepAlive(this);
      return r;
    }

    public void Reset()
    {
      m_i = -1;
    }

    /// <summary>
    /// Same rule as the other enumerators: read only after a successful MoveNext.
    /// </summary>
    public UInt32 Current { get { UInt32 val = m_col[m_i]; GC.KeepAlive(this); return val; } }
    object IEnumerator.Current { get { object val = m_col[m_i]; GC.KeepAlive(this); return val; } }
  }  // class UInt32CollectionEnumerator
}
