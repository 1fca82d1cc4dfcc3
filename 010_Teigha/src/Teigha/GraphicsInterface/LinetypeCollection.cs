/*
 * Exposes a native array of edge-style line types as a non-generic IList.
 * LinetypeCollectionEnumerator walks it by index, reading each element through
 * NativeModule.LinetypeArray_At and converting the stored int to Linetype. The explicit IList
 * members cast their object arguments to Linetype and forward to the typed members of the partial
 * class. On disposal the array is cleared, its buffer released and the array object deleted.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.GraphicsInterface {
  internal class LinetypeCollectionEnumerator : System.Collections.IEnumerator {
    private LinetypeCollection m_col;
    private int m_i;

    protected internal LinetypeCollectionEnumerator(LinetypeCollection collection) {
      this.m_col = collection;
      // Starts before the first element, so the first MoveNext lands on index 0.
      m_i = -1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext() {
      ++m_i;
      // Count is read on each call; once past the end, m_i keeps growing and MoveNext keeps
      // returning false.
      bool __retVal = m_i < m_col.Count;
      GC.KeepAlive(this);
      return __retVal;
    }

    public virtual void Reset() {
      m_i = -1;
    }

    public virtual unsafe object Current {
      get {
        // Before the first MoveNext, or once the end is passed, Current throws
        // InvalidOperationException.
        if (m_i >= 0 && m_i < m_col.Count) {
          Linetype __retVal = (Linetype)(*(int *)NativeModule.LinetypeArray_At(m_col.GetImpObj(), (uint)m_i));
          GC.KeepAlive(this);
          return __retVal;
        }

        throw new InvalidOperationException();
      }
    }
  }

  [Teigha.Runtime.Wrapper("OdArray<OdGiEdgeStyle::LineType>")]
  public sealed partial class LinetypeCollection : Teigha.Runtime.DisposableWrapper, System.Collections.IList {
    internal unsafe Block52 * GetImpObj() {
      void * iwrPtr = this.UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (Block52 *)iwrPtr;
    }

    internal LinetypeCollection(IntPtr unamanagedPointer, bool autoDelete) : base(unamanagedPointer, autoDelete) {
    }

    public System.Collections.IEnumerator GetEnumerator() {
      return new LinetypeCollectionEnumerator(this);
    }

    public unsafe void Clear() {
      NativeModule.LinetypeArray_Clear(GetImpObj());
      GC.KeepAlive(this);
    }

    protected sealed override unsafe void DeleteUnmanagedObject() {
      // Clear runs first; then, if the handle is not null, the value held in the first 8 bytes of
      // the array object, minus 16, goes to ReleaseArrayBuffer before the array object itself is
      // deleted.
      Clear();
      Block52* ptr = GetImpObj();
      if (ptr != null) {
        NativeModule.ReleaseArrayBuffer(*(long *)ptr - 16L);
        NativeModule.delete(ptr, 8ul);
      }

      GC.KeepAlive(this);
    }

    void System.Collections.ICollection.CopyTo(System.Array array, int index) {
      // Copies element by element through the indexer, starting at index in the target array, so
      // the target needs room for Count items from there.
      int count = this.Count;
      for (int i = 0; i < count; i++) {
        array.SetValue(this[i], index++);
      }

      GC.KeepAlive(this);
    }

    int System.Collections.IList.Add(object value) {
      // The cast throws InvalidCastException when value is of another type; the same holds for the
      // other explicit members below.
      return Add((Linetype)value);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    bool System.Collections.IList.Contains(object value) {
      return Contains((Linetype)value);
    }

    int System.Collections.IList.IndexOf(object value) {
      return IndexOf((Linetype)value);
    }

    void System.Collections.IList.Insert(int index, object value) {
      Insert(index, (Linetype)value);
    }

    void System.Collections.IList.Remove(object value) {
      Remove((Linetype)value);
    }

    public bool IsFixedSize {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        return false;
      }
    }

    public bool IsReadOnly {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        return false;
      }
    }

    bool System.Collections.ICollection.IsSynchronized {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        return false;
      }
    }

    object System.Collections.IList.this[int index] {
      get {
        return this[index];
      }

      set {
        this[index] = (Linetype)value;
      }
    }

    object System.Collections.ICollection.SyncRoot {
      get {
        // SyncRoot is the collection itself, even though IsSynchronized reports false.
        return this;
      }
    }
  }
}
