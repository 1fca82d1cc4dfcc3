using System;
using System.Collections;
using System.Runtime.InteropServices;

using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.Geometry
{
  /// <remarks>
  /// <para>Polylines are built of zero or more line or arc segments.  The Curve2d and Curve2dCollection
  /// classes model these segments and the Curve2dCollection class models the arc segments that make
  /// up a polyline.</para>
  /// </remarks>
  /// <seealso cref="Teigha.Geometry.Line2dCollection">Line2dCollection</seealso>
  public sealed partial class Curve2dCollection : DisposableWrapper, IList
  {
    internal unsafe NativeRecord72* GetImpObj()
    {
      IntPtr unmngd = this.UnmanagedObject;

      void* pRet = (void*)unmngd;

      GC.KeepAlive(this);

      return (NativeRecord72*)pRet;
    }

    internal Curve2dCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }

    protected sealed override unsafe void DeleteUnmanagedObject()
    {
      Clear();
      NativeRecord72* pThis = GetImpObj();
      if (pThis != null)
      {
        Module1.afoh(*(long*)pThis - 0x10L);

        Module1.delete((void*)pThis, 8UL);
      }
      
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Returns an enumerator that can iterate through this Curve2dEnumerator.
    /// </summary>
    /// <returns>
    /// IEnumerator that can iterate through this Curve2dCollection.
    /// </returns>
    public IEnumerator GetEnumerator()
    {
      return new Curve2dCollectionEnumerator(this);
    }

    int IList.Add(object value)
    {
      return Add((Curve2d)value);
    }

    [return:MarshalAs(UnmanagedType.U1)]
    bool IList.Contains(object value)
    {
      return Contains((Curve2d)value);
    }

    int IList.IndexOf(object value)
    {
      return IndexOf((Curve2d)value);
    }

    void IList.Insert(int index, object value)
    {
      Insert(index, (Curve2d)value);
    }

    void IList.Remove(object value)
    {
      Remove((Curve2d)value);
    }

    /// <summary>
    /// Gets a value indicating whether this Curve2dCollection has a fixed size.
    /// </summary>
    /// <value>
    /// Always false.
    /// </value>
    public bool IsFixedSize
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Gets a value indicating whether this Curve2dCollection is read-only.
    /// </summary>
    /// <value>
    /// Always false.
    /// </value>
    public bool IsReadOnly
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    bool ICollection.IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    object IList.this[int index]
    {
      get
      {
        return this[index];
      }
      set
      {
        this[index] = (Curve2d)value;
      }
    }

    object ICollection.SyncRoot
    {
      get
      {
        return this;
      }
    }
  }
}
