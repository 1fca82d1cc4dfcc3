/*
 * The list half of DBObjectCollection: a native array of object pointers, with the managed
 * wrappers cached in m_wrappers at the same positions so that reading an item twice gives the
 * same wrapper. DBObjectEnumerator walks it by position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public partial class DBObjectCollection
  {
    public unsafe DBObjectCollection()
      : this(new IntPtr(Module1.RxObjectPtrArrayNew()), true)
    {
    }

    internal DBObjectCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
      m_wrappers = new List<DBObject>();
    }

    public unsafe int Count
    {
      get
      {
        int ret = Module1.RxObjectPtrArrayLength(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe DBObject this[int index]
    {
      get
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        DBObject ret = GetWrapper(index);
        if (ret == null)
        {
          ret = (DBObject)RXObject.Create(new IntPtr(Module1.RxObjectPtrArrayGetAt(GetImpObj(), index)), false);
          SetWrapper(index, ret);
        }
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        Module1.RxObjectPtrArraySetAt(GetImpObj(), index, value.GetImpObj());
        SetWrapper(index, value);
        GC.KeepAlive(this);
      }
    }

    public int Add(DBObject value)
    {
      int index = Count;
      Insert(index, value);
      return index;
    }

    public unsafe void Insert(int index, DBObject value)
    {
      if (index < 0 || index > Count)
        throw new ArgumentOutOfRangeException("index");
      Module1.RxObjectPtrArrayInsertAt(GetImpObj(), index, value.GetImpObj());
      InsertWrapper(index, value);
      GC.KeepAlive(this);
    }

    public unsafe void RemoveAt(int index)
    {
      if (index < 0 || index >= Count)
        throw new ArgumentOutOfRangeException("index");
      Module1.RxObjectPtrArrayRemoveAt(GetImpObj(), index);
      if (index < m_wrappers.Count)
        m_wrappers.RemoveAt(index);
      GC.KeepAlive(this);
    }

    public unsafe void Clear()
    {
      Module1.RxObjectPtrArrayClear(GetImpObj());
      m_wrappers.Clear();
      GC.KeepAlive(this);
    }

    public int IndexOf(DBObject value)
    {
      int n = Count;
      for (int i = 0; i < n; i++)
      {
        if (this[i] == value)
          return i;
      }
      return -1;
    }

    public bool Contains(DBObject value)
    {
      return IndexOf(value) >= 0;
    }

    public void Remove(DBObject value)
    {
      int i = IndexOf(value);
      if (i >= 0)
        RemoveAt(i);
    }
  }

  internal sealed class DBObjectEnumerator : IEnumerator
  {
    private readonly DBObjectCollection m_col;
    private int m_i = -1;

    internal DBObjectEnumerator(DBObjectCollection collection)
    {
      m_col = collection;
    }

    public bool MoveNext()
    {
      return ++m_i < m_col.Count;
    }

    public void Reset()
    {
      m_i = -1;
    }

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
}
