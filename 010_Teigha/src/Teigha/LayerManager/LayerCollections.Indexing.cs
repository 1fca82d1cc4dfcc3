/*
 * The counting and indexing halves of the layer manager collections: the layer ids of a layer
 * group and the nested filters of a layer filter, both read from native arrays.
 */
using System;
using System.Collections;
using Teigha.DatabaseServices;

namespace Teigha.LayerManager
{
  public sealed partial class LayerCollection
  {
    internal unsafe LayerCollection(LayerGroup group)
    {
      m_pLyGroup = group;
      m_coll = Module1.LyLayerGroupLayerIds(group.GetImpObj());
    }

    public unsafe int Count
    {
      get
      {
        int ret = Module1.ObjectIdArrayLength(m_coll);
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
        ObjectId ret = new ObjectId(Module1.ObjectIdArrayAt(m_coll, (uint)index));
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
  }

  public sealed partial class LayerFilterCollection
  {
    public unsafe int Count
    {
      get
      {
        int ret = Module1.LayerFilterArrayLength(m_coll);
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe LayerFilter this[int index]
    {
      get
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        LayerFilterHandle* entry = Module1.LayerFilterArrayAt(m_coll, (uint)index);
        LayerFilter ret = (LayerFilter)Teigha.Runtime.RXObject.Create(new IntPtr((long)*((ulong*)entry)), false);
        GC.KeepAlive(this);
        return ret;
      }
    }

    public IEnumerator GetEnumerator()
    {
      return new LayerFilterCollectionEnumerator(this);
    }
  }

  internal sealed partial class LayerFilterCollectionEnumerator
  {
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
