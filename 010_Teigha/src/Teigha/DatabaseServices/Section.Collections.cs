/*
 * The missing halves of the section classes: the list members of a section's boundary vertices,
 * the section manager's enumerator and the id its iterator is on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  internal partial class SectionVertexCollection
  {
    public virtual unsafe int Count
    {
      get
      {
        int ret = Module1.DbSectionNumVertices(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public virtual unsafe Point3d this[int index]
    {
      get
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        Point3d ret = Module1.DbSectionGetVertex(GetImpObj(), index);
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        Module1.DbSectionSetVertex(GetImpObj(), index, value);
        GC.KeepAlive(this);
      }
    }

    public virtual unsafe void Insert(int index, Point3d item)
    {
      if (index < 0 || index > Count)
        throw new ArgumentOutOfRangeException("index");
      Module1.DbSectionAddVertex(GetImpObj(), index, item);
      GC.KeepAlive(this);
    }

    public virtual unsafe void RemoveAt(int index)
    {
      if (index < 0 || index >= Count)
        throw new ArgumentOutOfRangeException("index");
      Module1.DbSectionRemoveVertex(GetImpObj(), index);
      GC.KeepAlive(this);
    }

    public virtual void Add(Point3d item)
    {
      Insert(Count, item);
    }

    public virtual void Clear()
    {
      for (int i = Count - 1; i >= 0; i--)
        RemoveAt(i);
    }

    public virtual int IndexOf(Point3d item)
    {
      int n = Count;
      for (int i = 0; i < n; i++)
      {
        if (this[i].IsEqualTo(item))
          return i;
      }
      return -1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool Contains(Point3d item)
    {
      return IndexOf(item) >= 0;
    }

    public virtual void CopyTo(Point3d[] array, int arrayIndex)
    {
      int n = Count;
      for (int i = 0; i < n; i++)
        array[arrayIndex + i] = this[i];
    }
  }

  public enum SectionHeight
  {
    HeightAboveSectionLine = 1,
    HeightBelowSectionLine = 2,
  }

  public partial class Section
  {
    public unsafe double Height(SectionHeight heightType)
    {
      double ret = Module1.DbSectionHeight(GetImpObj(), heightType);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe void SetHeight(SectionHeight heightType, double height)
    {
      Module1.DbSectionSetHeight(GetImpObj(), heightType, height);
      GC.KeepAlive(this);
    }
  }

  public partial class SectionManager
  {
    public unsafe IEnumerator GetEnumerator()
    {
      SectionManagerIterator ret = new SectionManagerIterator(new IntPtr(Module1.DbSectionManagerNewIterator(GetImpObj())), true);
      GC.KeepAlive(this);
      return ret;
    }
  }

  internal sealed partial class SectionManagerIterator
  {
    internal SectionManagerIterator(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
      m_bBeforeFirst = true;
    }

    public unsafe object Current
    {
      get
      {
        ObjectId ret = Module1.DbSectionManagerIteratorGetSection(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }
  }
}
