/*
 * The list half of LinetypeCollection: a native array of linetype values read and written
 * through Module1 calls.
 */
using System;

namespace Teigha.GraphicsInterface
{
  public sealed partial class LinetypeCollection
  {

    public unsafe int Count
    {
      get
      {
        int ret = Module1.LinetypeArrayLength(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe Linetype this[int index]
    {
      get
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        Linetype ret = (Linetype)(*(int*)NativeModule.LinetypeArray_At(GetImpObj(), (uint)index));
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        *(int*)NativeModule.LinetypeArray_At(GetImpObj(), (uint)index) = (int)value;
        GC.KeepAlive(this);
      }
    }

    public int Add(Linetype value)
    {
      int index = Count;
      Insert(index, value);
      return index;
    }

    public unsafe void Insert(int index, Linetype value)
    {
      if (index < 0 || index > Count)
        throw new ArgumentOutOfRangeException("index");
      Module1.LinetypeArrayInsertAt(GetImpObj(), index, (int)value);
      GC.KeepAlive(this);
    }

    public unsafe void RemoveAt(int index)
    {
      if (index < 0 || index >= Count)
        throw new ArgumentOutOfRangeException("index");
      Module1.LinetypeArrayRemoveAt(GetImpObj(), index);
      GC.KeepAlive(this);
    }

    public int IndexOf(Linetype value)
    {
      int n = Count;
      for (int i = 0; i < n; i++)
      {
        if (this[i] == value)
          return i;
      }
      return -1;
    }

    public bool Contains(Linetype value)
    {
      return IndexOf(value) >= 0;
    }

    public void Remove(Linetype value)
    {
      int i = IndexOf(value);
      if (i >= 0)
        RemoveAt(i);
    }
  }
}
