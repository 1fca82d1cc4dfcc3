/*
 * The list half of Point3dCollection (a native point array) and the untyped IList members of
 * Vector3dCollection. Point3dCollection reads and writes its items through Module1 calls on the
 * native array; the searching members are written on top of Count and the indexer.
 */
using System;
using System.Collections;

namespace Teigha.Geometry
{
  public sealed partial class Point3dCollection
  {
    public unsafe Point3dCollection()
      : base(new IntPtr(Module1.GePoint3dArrayNew()), true)
    {
    }

    public Point3dCollection(Point3d[] values)
      : this()
    {
      foreach (Point3d point in values)
        Add(point);
    }

    public unsafe int Count
    {
      get
      {
        int ret = Module1.GePoint3dArrayLength(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe Point3d this[int index]
    {
      get
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        Point3d ret = Module1.GePoint3dArrayGetAt(GetImpObj(), index);
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        Module1.GePoint3dArraySetAt(GetImpObj(), index, value);
        GC.KeepAlive(this);
      }
    }

    public int Add(Point3d value)
    {
      Insert(Count, value);
      return Count - 1;
    }

    public unsafe void Insert(int index, Point3d value)
    {
      if (index < 0 || index > Count)
        throw new ArgumentOutOfRangeException("index");
      Module1.GePoint3dArrayInsertAt(GetImpObj(), index, value);
      GC.KeepAlive(this);
    }

    public unsafe void RemoveAt(int index)
    {
      if (index < 0 || index >= Count)
        throw new ArgumentOutOfRangeException("index");
      Module1.GePoint3dArrayRemoveAt(GetImpObj(), index);
      GC.KeepAlive(this);
    }

    public unsafe void Clear()
    {
      Module1.GePoint3dArrayClear(GetImpObj());
      GC.KeepAlive(this);
    }

    public int IndexOf(Point3d value)
    {
      int n = Count;
      for (int i = 0; i < n; i++)
      {
        if (this[i].IsEqualTo(value))
          return i;
      }
      return -1;
    }

    public bool Contains(Point3d value)
    {
      return IndexOf(value) >= 0;
    }

    public void Remove(Point3d value)
    {
      int i = IndexOf(value);
      if (i >= 0)
        RemoveAt(i);
    }

    internal static bool IsEqualTo(Point3dCollection a, Point3dCollection b, Tolerance tolerance)
    {
      if (a == null || b == null)
        return (object)a == (object)b;
      int n = a.Count;
      if (n != b.Count)
        return false;
      for (int i = 0; i < n; i++)
      {
        if (!a[i].IsEqualTo(b[i], tolerance))
          return false;
      }
      return true;
    }

    int IList.Add(object value) { return Add((Point3d)value); }
    bool IList.Contains(object value) { return Contains((Point3d)value); }
    int IList.IndexOf(object value) { return IndexOf((Point3d)value); }
    void IList.Insert(int index, object value) { Insert(index, (Point3d)value); }
    void IList.Remove(object value) { Remove((Point3d)value); }
  }

  public sealed partial class Interval
  {
    public unsafe Interval()
      : this(new IntPtr(Module1.GeIntervalNew()), true)
    {
    }
  }

  public sealed partial class Vector3dCollection
  {
    int IList.Add(object value) { return Add((Vector3d)value); }
    bool IList.Contains(object value) { return Contains((Vector3d)value); }
    int IList.IndexOf(object value) { return IndexOf((Vector3d)value); }
    void IList.Insert(int index, object value) { Insert(index, (Vector3d)value); }
    void IList.Remove(object value) { Remove((Vector3d)value); }
  }
}
