/*
 * The counting and indexing halves of the grip data, grip mode and dynamic dimension data
 * collections. Each reads its native array through Module1 calls; GripModeCollection also keeps
 * the modes added from managed code in m_newItems until they are written to the native array.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public sealed partial class GripDataCollection
  {
    public unsafe int Count
    {
      get
      {
        int ret = Module1.DbGripDataArrayLength(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe GripData this[int index]
    {
      get
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        GripData ret = new GripData(new IntPtr(Module1.DbGripDataArrayGetAt(GetImpObj(), index)));
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe void Add(GripData item)
    {
      ThrowIfReadOnly();
      Module1.DbGripDataArrayAppend(GetImpObj(), item.UnmanagedObject);
      GC.KeepAlive(this);
    }

    public unsafe void Clear()
    {
      ThrowIfReadOnly();
      Module1.DbGripDataArrayClear(GetImpObj());
      GC.KeepAlive(this);
    }

    private int IndexOf(GripData item)
    {
      int n = Count;
      for (int i = 0; i < n; i++)
      {
        if (this[i].UnmanagedObject == item.UnmanagedObject)
          return i;
      }
      return -1;
    }

    public bool Contains(GripData item)
    {
      return IndexOf(item) >= 0;
    }

    public unsafe bool Remove(GripData item)
    {
      ThrowIfReadOnly();
      int i = IndexOf(item);
      if (i < 0)
        return false;
      Module1.DbGripDataArrayRemoveAt(GetImpObj(), i);
      GC.KeepAlive(this);
      return true;
    }

    public void CopyTo(GripData[] array, int arrayIndex)
    {
      int n = Count;
      for (int i = 0; i < n; i++)
        array[arrayIndex + i] = this[i];
    }
  }

  public partial class GripModeCollection
  {
    public virtual unsafe int Count
    {
      get
      {
        int ret = Module1.DbGripModeArrayLength(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public virtual unsafe GripMode this[int index]
    {
      get
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        GripMode ret = new GripMode(new IntPtr(Module1.DbGripModeArrayGetAt(GetImpObj(), index)), false);
        GC.KeepAlive(this);
        return ret;
      }
    }

    public virtual unsafe void Add(GripMode item)
    {
      ThrowIfReadOnly();
      Module1.DbGripModeArrayAppend(GetImpObj(), item.UnmanagedObject);
      m_newItems.Add(item);
      GC.KeepAlive(this);
    }

    public virtual unsafe void Clear()
    {
      ThrowIfReadOnly();
      Module1.DbGripModeArrayClear(GetImpObj());
      m_newItems.Clear();
      GC.KeepAlive(this);
    }

    private int IndexOf(GripMode item)
    {
      int n = Count;
      for (int i = 0; i < n; i++)
      {
        if (this[i].UnmanagedObject == item.UnmanagedObject)
          return i;
      }
      return -1;
    }

    public virtual bool Contains(GripMode item)
    {
      return IndexOf(item) >= 0;
    }

    public virtual unsafe bool Remove(GripMode item)
    {
      ThrowIfReadOnly();
      int i = IndexOf(item);
      if (i < 0)
        return false;
      Module1.DbGripModeArrayRemoveAt(GetImpObj(), i);
      m_newItems.Remove(item);
      GC.KeepAlive(this);
      return true;
    }
  }

  public sealed partial class DynamicDimensionDataCollection
  {
    public unsafe int Count
    {
      get
      {
        int ret = Module1.DbDimDataArrayLength(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe DynamicDimensionData this[int index]
    {
      get
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        DynamicDimensionData ret = DynamicDimensionData.Create(new IntPtr(Module1.DbDimDataArrayGetAt(GetImpObj(), index)), false);
        GC.KeepAlive(this);
        return ret;
      }
    }
  }
}
