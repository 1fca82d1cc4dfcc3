/*
 * Wraps a native underlay file that deletes its own native object, and offers an ICollection view
 * of its items. Items builds a new UnderlayItemCollection on every read. That collection keeps
 * only a reference to the file and copies items out by index.
 */
using System;
using System.Collections;
using Teigha.Runtime;

namespace Teigha.DatabaseServices;

[Wrapper("OdDbUnderlayFile")]
public sealed class UnderlayFile : DisposableWrapper {
  protected override void DeleteUnmanagedObject()
  {
    Module1.DeleteUnmanagedObject(UnmanagedObject);
  }

  internal unsafe OdDbUnderlayFile* GetImpObj()
  {
      IntPtr unmanagedObject = this.UnmanagedObject;
      void* p = (void*) unmanagedObject;
      GC.KeepAlive(this);
      return (OdDbUnderlayFile*) p;
  }

  public UnderlayItemCollection Items => new UnderlayItemCollection(this);
}

public sealed partial class UnderlayItemCollection : ICollection
{
  private UnderlayFile m_UnderlayFile;

  internal UnderlayItemCollection(UnderlayFile file)
  {
      this.m_UnderlayFile = file;
  }

  public void CopyTo(UnderlayItem[] arr, int index)
  {
      ((ICollection) this).CopyTo(arr, index);
  }

  public IEnumerator GetEnumerator()
  {
      return new UnderlayItemEnumerator(this);
  }

  bool ICollection.IsSynchronized => false;

  object ICollection.SyncRoot => this;

  /// <summary>
  /// Count is read once, then items 0 to Count-1 are written to successive slots; with index 2 and
  /// 3 items, slots 2, 3 and 4 are filled. SetValue throws if the array is too short or of the
  /// wrong element type.
  /// </summary>
  void ICollection.CopyTo(Array array, int index)
  {
      int count = this.Count;
      for (int i = 0; i < count; ++i)
      {
          array.SetValue(this[i], index);
          ++index;
      }
      GC.KeepAlive(this);
  }
}
