/*
 * The list half of Curve2dCollection: a native array of 2d curve pointers. Items are read and
 * written through Module1 calls; the searching members are written on top of Count and the
 * indexer. Curve2dCollectionEnumerator walks it by position.
 */
using System;
using System.Collections;

namespace Teigha.Geometry
{
  public sealed partial class Curve2dCollection
  {
    public unsafe Curve2dCollection()
      : base(new IntPtr(Module1.GeCurve2dArrayNew()), true)
    {
    }

    internal unsafe Curve2dCollection(NativeRecord72* edgePtrs)
      : base(new IntPtr(edgePtrs), false)
    {
    }

    public unsafe int Count
    {
      get
      {
        int ret = Module1.GeCurve2dArrayLength(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe Curve2d this[int index]
    {
      get
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        Curve2d ret = Module1.GeCurve2dArrayGetAt(GetImpObj(), index);
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        Module1.GeCurve2dArraySetAt(GetImpObj(), index, value.GetImpStoragePtr());
        GC.KeepAlive(this);
      }
    }

    public int Add(Curve2d value)
    {
      int index = Count;
      Insert(index, value);
      return index;
    }

    public unsafe void Insert(int index, Curve2d value)
    {
      if (index < 0 || index > Count)
        throw new ArgumentOutOfRangeException("index");
      Module1.GeCurve2dArrayInsertAt(GetImpObj(), index, value.GetImpStoragePtr());
      GC.KeepAlive(this);
    }

    public unsafe void RemoveAt(int index)
    {
      if (index < 0 || index >= Count)
        throw new ArgumentOutOfRangeException("index");
      Module1.GeCurve2dArrayRemoveAt(GetImpObj(), index);
      GC.KeepAlive(this);
    }

    public void Clear()
    {
      for (int i = Count - 1; i >= 0; i--)
        RemoveAt(i);
    }

    public int IndexOf(Curve2d value)
    {
      int n = Count;
      for (int i = 0; i < n; i++)
      {
        if (this[i].UnmanagedObject == value.UnmanagedObject)
          return i;
      }
      return -1;
    }

    public bool Contains(Curve2d value)
    {
      return IndexOf(value) >= 0;
    }

    public void Remove(Curve2d value)
    {
      int i = IndexOf(value);
      if (i >= 0)
        RemoveAt(i);
    }

    void ICollection.CopyTo(Array array, int index)
    {
      int n = Count;
      for (int i = 0; i < n; i++)
        array.SetValue(this[i], index + i);
    }
  }

  internal sealed class Curve2dCollectionEnumerator : IEnumerator
  {
    private readonly Curve2dCollection m_col;
    private int m_i = -1;

    internal Curve2dCollectionEnumerator(Curve2dCollection collection)
    {
      m_col = collection;
    }

    public bool MoveNext() { return ++m_i < m_col.Count; }

    public void Reset() { m_i = -1; }

    public object Current
    {
      get
      {
        if (m_i < 0 || m_i >= m_col.Count)
          throw new InvalidOperationException();
        return m_col[m_i];
      }
    }
  }

  public partial struct Vector2d
  {
    public string ToString(string format, IFormatProvider provider)
    {
      return string.Format(provider, "({0},{1})", m_x.ToString(format, provider), m_y.ToString(format, provider));
    }
  }
}
