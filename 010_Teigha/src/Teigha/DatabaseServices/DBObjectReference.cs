using System;
using System.Collections;
namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Contains the steering data used by Teigha internally during Wblock operations to clone objects.
  /// </summary>
  public struct DBObjectReference
  {
    /// <summary>
    /// Initializes an instance of the DBObjectReferenceType structure.
    /// </summary>
    /// <param name="id">ObjectId of the Enitity to clone.</param>
    /// <param name="kind">Kind of Enitity \link Teigha.DatabaseServices.DBObjectReferenceType \endlink </param>
    public DBObjectReference(ObjectId id, int kind)
    {
      m_id = id;
      m_kind = kind;
    }

    /// <summary>
    /// Gets the Kind (Mode) stored in this instance.
    /// </summary>
    public int Kind
    {
      get { return m_kind; }
    }

    /// <summary>
    /// Gets the Id stored in this instance of the DBObjectReferenceType.
    /// </summary>
    public ObjectId ObjectId
    {
      get { return m_id; }
    }

    internal int m_kind;
    internal ObjectId m_id;
  }

  /// <summary>
  /// Represents a strongly typed collection \link Teigha.DatabaseServices.DBObjectReference \endlink objects.
  /// </summary>
  public sealed class DBObjectReferenceCollection : CollectionBase
  {
    /// <summary>
    /// Appends an object to the end of this DBObjectReferenceCollection.
    /// </summary>
    /// <param name="value">The DBObjectReference to add to the end of this DBObjectReferenceCollection. 
    /// The value can not be null.</param>
    /// <returns>The zero-based DBObjectReferenceCollection index at which the new 
    /// element has been added.</returns>
    public int Add(DBObjectReference value)
    {
      int ret = InnerList.Add(value);
      GC.KeepAlive(this);
      return ret;
    }

    /// <summary>
    /// Determines whether this DBObjectReferenceCollection contains the specified element.
    /// </summary>
    /// <param name="value">The DBObjectReference to locate within this DBObjectReferenceCollection. 
    /// The value can not be a null.</param>
    /// <returns>Returns true if this DBObjectReferenceCollection contains the specified element, otherwise false.
    /// </returns>
    public bool Contains(DBObjectReference value)
    {
      bool ret = InnerList.Contains(value);
      GC.KeepAlive(this);
      return ret;
    }

    /// <summary>
    /// Copies the entire contents of this DBObjectReferenceCollection to the specified one-dimensional System.Array.
    /// </summary>
    /// <param name="array">The one-dimensional System.Array that is the destination of the 
    /// elements copied from collection. The System.Array must have zero-based indexing.</param>
    /// <param name="index">The zero-based System.Array index at which copying begins.</param>
    /// <exception cref="System.ArgumentNullException">
    /// null is passed for the array parameter.
    /// </exception>
    /// <exception cref="System.ArgumentOutOfRangeException">
    /// index is less than zero
    /// </exception>
    /// <exception cref="System.ArgumentException">
    /// When array is multidimensional or The number of elements in this collection
    /// is greater than the available space between index and the end of the destination array.
    /// </exception>
    public void CopyTo(DBObjectReference[] array, int index)
    {
      InnerList.CopyTo(array, index);
    }

    /// <summary>
    /// Searches this DBObjectReferenceCollection for the specified value.
    /// </summary>
    /// <param name="value">The DBObjectReference to locate within the collection.</param>
    /// <returns>The zero-based index of the value within the collection. If not found, the method returns -1.</returns>
    public int IndexOf(DBObjectReference value)
    {
      int ret = InnerList.IndexOf(value);
      GC.KeepAlive(this);
      return ret;
    }

    /// <summary>
    /// Insert the specified value into this collection at the specified index.
    /// </summary>
    /// <param name="index">The zero-based index to insert DBObjectReference.</param>
    /// <param name="value">The DBObjectReference to insert.</param>
    /// <exception cref="System.ArgumentOutOfRangeException">
    /// Condition: index must be >= 0 and &lt;= Count.
    /// </exception>
    public void Insert(int index, DBObjectReference value)
    {
      InnerList.Insert(index, value);
    }

    /// <summary>
    /// Gets or sets the element at the specified index.
    /// </summary>
    /// <param name="iIndex">The zero-based index of the element to get or set.</param>
    /// <returns>The DBObjectReferenceValue at the specified index.</returns>
    /// <exception cref="System.ArgumentOutOfRangeException">
    /// Condition: index must be >= 0 and &lt; Count.
    /// </exception>
    public DBObjectReference this[int iIndex]
    {
      get
      {
        DBObjectReference ret = (DBObjectReference)InnerList[iIndex];
        GC.KeepAlive(this);
        return ret;
      }
      set { InnerList[iIndex] = value; }
    }

    /// <summary>
    /// Removes the specified DBObjectReference instance from this DBObjectReferenceCollection.
    /// </summary>
    /// <param name="value">The DBObjectReference value to remove from this DBObjectReferenceCollection. 
    /// The value can not be null.</param>
    /// <returns>No value is returned.</returns>
    public void Remove(DBObjectReference value)
    {
      InnerList.Remove(value);
    }

    /// <summary>
    /// Performs additional custom processes before inserting a new element into the CollectionBase instance.
    /// </summary>
    /// <param name="value">The new value of the element to insert.</param>
    /// <returns>No value is returned.</returns>
    /// <exception cref="System.InvalidCastException">
    /// The corresponding Value is not a DBObjectReference.
    /// </exception>
    protected sealed override void OnValidate(object value)
    {
      Type t = typeof(DBObjectReference);
      if (value.GetType() != t)
        throw new InvalidCastException();
    }
  }
}
