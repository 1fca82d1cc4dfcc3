/*
 * Disposable wrapper over a native array of block parameter property descriptors, exposed as a
 * non-generic ICollection. The indexer does not read native memory; it builds a new descriptor
 * that holds this collection and the index, so the index is not range-checked there. Both CopyTo
 * overloads route through ICollectionCopyTo, and enumeration uses a separate enumerator class.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ConstrainedExecution;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Teigha.Internal.DatabaseServices
{
  [Wrapper("AcDbBlkParamPropDescArray")]
  public partial class BlockParameterPropertyDescriptorCollection : DisposableWrapper, ICollection
  {
    protected override void DeleteUnmanagedObject()
    {
        Module1.DeleteUnmanagedObject(UnmanagedObject);
    }

    #region Internals
    internal unsafe NativeRecord42* GetImpObj()
    {
      void * ret = UnmanagedObject.ToPointer ();
      System.GC.KeepAlive (this);
      return (NativeRecord42 *)ret;
    }
    #endregion

    #region Constructor
    internal BlockParameterPropertyDescriptorCollection(System.IntPtr unmanagedObject, [MarshalAs(UnmanagedType.U1)] bool autoDelete) :
      base (unmanagedObject, autoDelete) {}

    #endregion
    
    #region Property
    public BlockParameterPropertyDescriptor this[int index]
    {
      get
      {
        // Every access returns a new object, so compare results with Equals rather than reference
        // ==.
        return new BlockParameterPropertyDescriptor(this, index);
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsSynchronized { [return: MarshalAs(UnmanagedType.U1)] get { return false; } }

    public virtual object SyncRoot { get { return this; } }

    #endregion

    #region Method

    public virtual void CopyTo(BlockParameterPropertyDescriptor[] arr, int size)
    {
      ICollectionCopyTo(arr, size);
    }

    /// <summary>
    /// The size argument is the starting offset in array. The array must be one-dimensional, the
    /// offset must be below its length, and Count items must fit from there; for example, Count 3
    /// into length 5 works for offsets 0 to 2 and throws ArgumentException at 3.
    /// </summary>
    public virtual void ICollectionCopyTo(Array array, int size)
    {
      if (array == null)
      {
        throw new ArgumentNullException();
      }
      else if (size < 0)
      {
        throw new ArgumentOutOfRangeException();
      }
      else if (array.Rank == 1 && size < array.Length && Count + size <= array.Length)
      {
        for (int i = 0; i < Count; i++)
        {
          array.SetValue(this[i], i + size);
        }
        GC.KeepAlive(this);
      }
      else
      {
        throw new ArgumentException();
      }
    }

    void ICollection.CopyTo(Array array, int size)
    {
      ICollectionCopyTo(array, size);
    }

    public virtual IEnumerator GetEnumerator()
    {
      return new BlockParameterPropertyDescriptorCollectionEnumerator(this);
    }

    #endregion
  }
}
