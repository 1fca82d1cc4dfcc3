using Teigha.Runtime;
using System;
using System.Collections;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbDataCellArray")]
  public sealed partial class DataCellCollection : DisposableWrapper, IList
  {
    protected override void DeleteUnmanagedObject()
    {
        Module1.DeleteUnmanagedObject(UnmanagedObject);
    }

    internal unsafe Block31* GetImpObj()
    {
      IntPtr p = this.UnmanagedObject;
      void* _p = (void*)p;
      GC.KeepAlive(this);
      return (Block31*)_p;
    }

    protected DataCellCollection(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete) { }

    /// <summary>
    /// Determines if a specified DataCell exsits in this DataCellCollection.
    /// </summary>
    /// <param name="value">value to get check in the collection.</param>
    /// <returns>
    /// <c>true</c> if the item is found within the collection, otherwise <c>false</c>.
    /// </returns>
    public bool Contains(DataCell value)
    {
      return Convert.ToBoolean(-1 == this.IndexOf(value) ? 0 : 1);
    }

    /// <summary>
    /// Copies all Elements of this DataCellCollection to 
    /// an Array, starting at the specified Index.
    /// </summary>
    /// <param name="arr">The Array that is the destination of the items copied from the collection.</param>
    /// <param name="index">The zero-based index in array at which copying begins.</param>
    public void CopyTo(DataCell[] arr, int index)
    {
      ((ICollection)this).CopyTo(arr, index);
    }

    void ICollection.CopyTo(Array arr, int index)
    {
      int count = this.Count;
      for (int i = 0; i < count; i++)
      {
        arr.SetValue(this[i], index);
        index++;   
      }
      GC.KeepAlive(this);
    }

    int IList.Add(object value)
    {
      return this.Add((DataCell)value);   
    }

    bool IList.Contains(object value)
    {
      return this.Contains((DataCell)value);   
    }

    int IList.IndexOf(object value)
    {
      return this.IndexOf((DataCell)value);   
    }

    void IList.Insert(int index, object value)
    {
      this.Insert(index, (DataCell)value);   
    }

    void IList.Remove(object value)
    {
      this.Remove((DataCell)value);   
    }

    /// <summary>
    /// Gets a value indicating whether this collection has a fixed size.
    /// </summary>
    /// <value>false</value>
    bool IList.IsFixedSize
    {
      get { return false; }
    }
    
    /// <summary>
    /// Gets a value indicating whether this collection is read-only.
    /// <value>false</value>
    /// </summary>
    bool IList.IsReadOnly
    {
      get { return false; }
    }
  
    object IList.this[int index] 
    {
      get 
      {
        return this[index];
      }
      set 
      {
        this[index] = (DataCell)value;   
      }
    }
   
    /// <summary>
    /// Gets a value indicating whether access to this collection is synchronized (thread-safe)
    /// </summary>
    /// <value>false</value>
    bool ICollection.IsSynchronized
    {
      get { return false; }
    }
    
    /// <summary>
    /// Gets an object that can be used to synchronize access to this collection.
    /// </summary>
    /// <value>null</value>
    object ICollection.SyncRoot
    {
      get { return this; }
    }
  }
}
