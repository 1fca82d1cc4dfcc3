/*
 * Presents a multiline style's elements as a non-generic ICollection backed by the native style.
 * Count and RemoveAt pass m_style's native pointer to Module1 calls, and reads use the
 * collection's indexer. Enumeration goes through MlineStyleElementCollectionEnumerator, which
 * reads Count again on each step.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Teigha.DatabaseServices
{
  public sealed partial class MlineStyleElementCollection : ICollection
  {
    private MlineStyle m_style;

    internal MlineStyleElementCollection(MlineStyle style)
    {
      m_style = style;
    }
    /// <summary>
    /// The typed overload forwards to the ICollection version, which boxes each element into the
    /// array.
    /// </summary>
    public void CopyTo(MlineStyleElement[] arr, int index)
    {
      ((ICollection)this).CopyTo(arr, index);
    }
    public MlineStyleElementCollectionEnumerator GetEnumerator()
    {
      return new MlineStyleElementCollectionEnumerator(this);
    }

    /// <summary>
    /// Reads Count once, then copies elements 0..Count-1 to arr[index..]. For example, Count 3 with
    /// index 2 fills arr[2], arr[3] and arr[4]. SetValue throws if the array is too short or has
    /// the wrong element type.
    /// </summary>
    void ICollection.CopyTo(System.Array arr, int index)
    {
      int iCount = Count;
      int i = 0;
      // An empty collection copies nothing, because the loop runs only when there are elements.
      if (iCount > 0)
      {
        do
        {
          MlineStyleElement elem = this[i];
          arr.SetValue(elem, (i + index));
          i++;
        } while (i < iCount);
      }
      // Keeps the wrapper reachable until the native reads made during the copy have finished.
      GC.KeepAlive(this);
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return new MlineStyleElementCollectionEnumerator(this);
    }

    public unsafe void RemoveAt(int index)
    {
      Module1.atam(m_style.GetImpObj(), index);
      GC.KeepAlive(this);
    }

    public unsafe int Count
    {
      get
      {
        int ret_val = Module1.ataj(m_style.GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
    }

    bool ICollection.IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Not synchronized; callers that share the collection must lock on SyncRoot themselves.
        return false;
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
