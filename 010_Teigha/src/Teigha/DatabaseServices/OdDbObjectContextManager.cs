/*
 * Wraps native object context collections, the context manager, and an iterator over a collection.
 * The abstract collection routes IEnumerable.GetEnumerator through the overridable
 * IEnumerable_GetEnumerator. The enumerator starts in a before-first state. The internal Imp
 * classes are the sealed concrete types that wrap native pointers.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using System.Collections;
  using Teigha.Runtime;
  using Teigha.Geometry;

  #region OdDbObjectContextCollection

  [Wrapper("OdDbObjectContextCollection")]
  public abstract partial class ObjectContextCollection : RXObject, IEnumerable
  {
    internal ObjectContextCollection(System.IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    internal unsafe OdDbObjectContextCollection* GetImpObj()
    {
      var retval = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbObjectContextCollection*)retval;
    }

    /// <summary>
    /// A virtual hook between the explicit IEnumerable member and GetEnumerator, so a subclass can
    /// change what enumeration through the untyped interface yields.
    /// </summary>
    public virtual IEnumerator IEnumerable_GetEnumerator()
    {
      return GetEnumerator();
    }

    #region IEnumerable members
    System.Collections.IEnumerator IEnumerable.GetEnumerator()
    {
      return this.IEnumerable_GetEnumerator();
    }

    #endregion
  }

  #endregion

  #region OdDbObjectContextManager

  [Wrapper("OdDbObjectContextManager")]
  public partial class ObjectContextManager : RXObject
  {
    internal ObjectContextManager(System.IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    
    internal unsafe OdDbObjectContextManager* GetImpObj()
    {
      var retval = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbObjectContextManager*)retval;
    }
  }

  #endregion

  #region OdDbObjectContextCollectionEnumerator

  public partial class ObjectContextCollectionEnumerator : RXObject, IEnumerator
  {
    /// <summary>
    /// Sets the before-first flag inside try/finally, so any exception disposes the partly built
    /// wrapper and its native iterator before propagating.
    /// </summary>
    internal ObjectContextCollectionEnumerator(System.IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
      var bDisposeOnException = true;
      try
      {
        this.m_bBeforeFirst = true;
        bDisposeOnException = false;
      }
      finally
      {
        if(bDisposeOnException)
        {
          Dispose();
        }
      }
    }

    internal unsafe OdDbObjectContextCollectionIterator* GetImpObj()
    {
      var retval = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbObjectContextCollectionIterator*)retval;
    }
    /// <summary>
    /// Set true on construction, marking the position before the first element, as IEnumerator
    /// requires.
    /// </summary>
    private bool m_bBeforeFirst;

    #region IEnumerator members
    /// <summary>
    /// The non-generic Current simply returns the class's own Current.
    /// </summary>
    object IEnumerator.Current
    {
      get
      {
        return Current;
      }
    }

    #endregion
  }

  #endregion

  #region Wrapper implementers

  /// <summary>
  /// Sealed concrete subclasses that only forward the pointer and ownership flag to their bases.
  /// </summary>
  internal sealed class ImpObjectContextCollection : ObjectContextCollection
  {
    internal ImpObjectContextCollection(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
  }

  internal sealed class ImpObjectContextCollectionEnumerator : ObjectContextCollectionEnumerator
  { 
    internal ImpObjectContextCollectionEnumerator(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { } 
  }

  #endregion
}
