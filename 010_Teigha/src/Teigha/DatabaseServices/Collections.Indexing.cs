/*
 * The counting and indexing halves of the database-services collections and enumerators. Each
 * reads its owner's native object through a Module1 call; the enumerators walk by position or
 * step the native iterator.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public sealed partial class AttributeCollection
  {
    public unsafe int Count
    {
      get
      {
        int ret = Module1.DbBlockReferenceAttributeCount(mpRef.GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe ObjectId this[int index]
    {
      get
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        ObjectId ret = Module1.DbBlockReferenceAttributeAt(mpRef.GetImpObj(), index);
        GC.KeepAlive(this);
        return ret;
      }
    }

    public IEnumerator GetEnumerator()
    {
      ObjectId[] ids = new ObjectId[Count];
      CopyTo(ids, 0);
      return ids.GetEnumerator();
    }

    void ICollection.CopyTo(Array array, int index)
    {
      int count = Count;
      for (int i = 0; i < count; i++)
        array.SetValue(this[i], index + i);
    }
  }

  public sealed partial class UnderlayItemCollection
  {
    public unsafe int Count
    {
      get
      {
        int ret = Module1.DbUnderlayFileItemCount(m_UnderlayFile.GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe UnderlayItem this[int index]
    {
      get
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        UnderlayItem ret = new UnderlayItem(new IntPtr(Module1.DbUnderlayFileItemAt(m_UnderlayFile.GetImpObj(), index)), true);
        GC.KeepAlive(this);
        return ret;
      }
    }
  }

  internal sealed class UnderlayItemEnumerator : IEnumerator
  {
    private readonly UnderlayItemCollection m_col;
    private int m_i = -1;

    internal UnderlayItemEnumerator(UnderlayItemCollection col)
    {
      m_col = col;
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

  public sealed partial class UnderlayLayerCollection
  {
    public unsafe int Count
    {
      get
      {
        int ret = Module1.DbUnderlayReferenceLayerCount(m_pRef.GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe UnderlayLayer this[int index]
    {
      get
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        UnderlayLayer ret = new UnderlayLayer(Module1.DbUnderlayReferenceLayerName(m_pRef.GetImpObj(), index));
        GC.KeepAlive(this);
        return ret;
      }
    }
  }

  internal sealed class UnderlayLayerEnumerator : IEnumerator
  {
    private readonly UnderlayLayerCollection m_col;
    private int m_i = -1;

    internal UnderlayLayerEnumerator(UnderlayLayerCollection col)
    {
      m_col = col;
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

  public partial class DbDictionaryEnumerator
  {
    public unsafe string Key
    {
      get
      {
        string ret = Module1.DbDictionaryIteratorName(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe ObjectId Value
    {
      get
      {
        ObjectId ret = Module1.DbDictionaryIteratorObjectId(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe bool MoveNext()
    {
      if (m_bBeforeFirst)
        m_bBeforeFirst = false;
      else
        Module1.DbDictionaryIteratorNext(GetImpObj());
      bool ret = !Module1.DbDictionaryIteratorDone(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }
  }

  public partial class DBDictionary
  {
    public unsafe int Count
    {
      get
      {
        int ret = Module1.DbDictionaryNumEntries(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }
  }

  public sealed partial class ObjectIterator
  {
    public unsafe Entity Current
    {
      get
      {
        Entity ret = (Entity)RXObject.Create(new IntPtr(Module1.DbObjectIteratorEntity(GetImpObj())), false);
        GC.KeepAlive(this);
        return ret;
      }
    }

    object IEnumerator.Current
    {
      get { return Current; }
    }

    public unsafe bool MoveNext()
    {
      if (m_bBeforeFirst)
      {
        m_bBeforeFirst = false;
        Module1.DbObjectIteratorStart(GetImpObj());
      }
      else
      {
        Module1.DbObjectIteratorStep(GetImpObj());
      }
      bool ret = !Module1.DbObjectIteratorDone(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }
  }

  public sealed partial class ResultBufferEnumerator
  {
    public unsafe bool MoveNext()
    {
      if (m_start == null)
        return false;
      if (m_cur == null)
      {
        m_cur = m_start;
        return true;
      }
      OdResBuf* next = Module1.ResBufNext(m_cur.GetImpObj());
      if (next == null)
        return false;
      m_cur = new ResultBuffer(new IntPtr(next), false);
      GC.KeepAlive(this);
      return true;
    }
  }

  public partial class PolyFaceMesh
  {
    public unsafe IEnumerator GetEnumerator()
    {
      ObjectIterator ret = new ObjectIterator(new IntPtr(Module1.DbEntityVertexIterator(GetImpObj())), true);
      GC.KeepAlive(this);
      return ret;
    }
  }

  public partial class PolygonMesh
  {
    public unsafe IEnumerator GetEnumerator()
    {
      ObjectIterator ret = new ObjectIterator(new IntPtr(Module1.DbEntityVertexIterator(GetImpObj())), true);
      GC.KeepAlive(this);
      return ret;
    }
  }

  public partial class Polyline2d
  {
    public unsafe IEnumerator GetEnumerator()
    {
      ObjectIterator ret = new ObjectIterator(new IntPtr(Module1.DbEntityVertexIterator(GetImpObj())), true);
      GC.KeepAlive(this);
      return ret;
    }
  }

  public partial class Polyline3d
  {
    public unsafe IEnumerator GetEnumerator()
    {
      ObjectIterator ret = new ObjectIterator(new IntPtr(Module1.DbEntityVertexIterator(GetImpObj())), true);
      GC.KeepAlive(this);
      return ret;
    }
  }
}

namespace Teigha.DatabaseServices
{
  public partial class ObjectContextCollectionEnumerator
  {
    public unsafe ObjectContext Current
    {
      get
      {
        ObjectContext ret = (ObjectContext)RXObject.Create(new IntPtr(Module1.DbObjectContextCollectionIteratorGetContext(GetImpObj())), false);
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe bool MoveNext()
    {
      if (m_bBeforeFirst)
        m_bBeforeFirst = false;
      else
        Module1.DbObjectContextCollectionIteratorNext(GetImpObj());
      bool ret = !Module1.DbObjectContextCollectionIteratorDone(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }

    public void Reset()
    {
      throw new InvalidOperationException();
    }
  }
}
