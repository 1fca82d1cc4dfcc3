using System;
using System.Collections;

namespace Teigha.Geometry
{
  /// @cond
  /// <summary>
  /// An enumerator for a Line2dCollection.
  /// </summary>
  /// <remarks>
  /// Return this as a class a la the .NET collection.  
  /// </remarks>
  /// <seealso cref="Teigha.Geometry.Line2dCollection">Line2dCollection</seealso>
  internal sealed class Line2dCollectionEnumerator : IEnumerator
  {
    private Line2dCollection m_col;
    private int m_i;

    /// <summary>
    /// Initializes a new instance of a Line2dCollectionEnumerator.
    /// </summary>
    /// <param name="collection">
    /// A Line2dCollection to be enumerated.
    /// </param>
    protected internal Line2dCollectionEnumerator(Line2dCollection collection)
    {
      m_col = collection;
      m_i = -1;
    }

    /// <summary>
    /// Advances the Line2dCollectionEnumerator to the next element.
    /// </summary>
    /// <returns>
    /// True if the enumerator was successfully advanced to the next
    /// element, false if the enumerator has passed the end of the collection.
    /// </returns>
    public bool MoveNext()
    {
      m_i++;
      bool ret = (m_i < m_col.Count);

      GC.KeepAlive(this);
      return ret;  
    }

    /// <summary>
    /// Sets the enumerator to its initial position, which is before the first
    /// element in the collection.
    /// </summary>
    public void Reset()
    {
      m_i = -1; 
    }
      
    /// <summary>
    /// Gets the current Line2d in the collection.
    /// </summary>
    /// <exception cref="System.InvalidOperationException">
    /// The enumerator is positioned after the last element of the collection.
    /// </exception>
    /// <value>
    /// The current Line2d in the collection.
    /// </value>
    public object Current
    {
      get
      {
        int index = m_i;
        if (index >= m_col.Count)
        {        
          throw new InvalidOperationException();
        }
        Line2d ret = m_col[index];

        GC.KeepAlive(this);
        return ret;
      }
    }
  }
  /// @endcond

  /// <remarks>
  /// <para>Polylines are built of zero or more line or arc segments.  The Line2d and Curve2d
  /// classes model these segments and the Line2dCollection and Curve2dCollection classes
  /// model the sets that make up the segments of a polyline.</para>
  /// </remarks>
  /// <seealso cref="Teigha.Geometry.Line2dCollection">Line2dCollection</seealso>
  public sealed class Line2dCollection : IList
  {
    internal ArrayList Line2dList;

    /// <summary>
    /// Initializes a new instance of the Line2dCollection class.
    /// </summary>
    public Line2dCollection()
    {
      Line2dList = new ArrayList();
    }

    int IList.Add(object value)
    {
      int ret = Line2dList.Add((Line2d)value);

      GC.KeepAlive(this);
      return ret;
    }

    /// <summary>
    /// Adds a Line2d object to the end of this Line2dCollection.
    /// </summary>
    /// <param name="value">
    /// The Line2d object to be added to the end of this
    /// Line2dCollection. 
    /// </param>
    /// <returns>
    /// The index at which the value has been added.
    /// </returns>
    public int Add(Line2d value)
    {
      int ret = Line2dList.Add(value);

      GC.KeepAlive(this);
      return ret;
    }

    /// <summary>
    /// Removes all Line2d objects from this Line2dCollection.
    /// </summary>
    public void Clear()
    {
      Line2dList.Clear();

      GC.KeepAlive(this);
    }
      
    bool IList.Contains(object value)
    {
      bool ret = Line2dList.Contains((Line2d)value);

      GC.KeepAlive(this);
      return ret;
    }

    /// <overloads>
    /// <summary>
    /// Determines whether this Line2dCollection contains a
    /// specific element.
    /// </summary>
    /// </overloads><summary>
    /// Determines whether this Line2dCollection contains a
    /// specific element.
    /// </summary>
    /// <param name="value">
    /// The object to locate in the Line2dCollection.
    /// </param>
    /// <returns>
    /// True if the Line2dCollection contains the specified
    /// value, otherwise false.
    /// </returns>
    public bool Contains(Line2d value)
    {
      bool ret = Line2dList.Contains(value);

      GC.KeepAlive(this);
      return ret;
    }
     
    /// <overloads>
    /// <summary>
    /// Copies the elements of this Line2dCollection
    /// to the specified one-dimensional array.
    /// </summary>
    /// </overloads>
    /// <summary>
    /// Copies this Line2dCollection to an array, starting at
    /// a particular array index.
    /// </summary>
    /// <param name="array">
    /// The one-dimensional Array that is the destination of the
    /// Line2d objects copied from this Line2dCollection. The Array
    /// must have zero-based indexing.
    /// </param>
    /// <param name="index">
    /// The zero-based index in array at which copying begins.
    /// </param>
    public void CopyTo(Line2d[] array, int index)
    {
      for (int i = 0; i < Count; i++)
      {
        Line2d value = (Line2d)Line2dList[i];
        array[i + index] = value;
      }

      GC.KeepAlive(this);
    }

    void ICollection.CopyTo(Array array, int index)
    {
      for (int i = 0; i < Count; i++)
      {
        array.SetValue(Line2dList[i], i + index);
      }

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Returns an enumerator that can iterate through this Line2dCollection.
    /// </summary>
    /// <returns>
    /// IEnumerator for this Line2dCollection.
    /// </returns>
    public IEnumerator GetEnumerator()
    {
      return new Line2dCollectionEnumerator(this);
    }

    int IList.IndexOf(object value)
    {
      int ret = Line2dList.IndexOf((Line2d)value);

      GC.KeepAlive(this);
      return ret;
    }

    /// <overloads>
    /// <summary>
    /// Searches for a specific Line2d object within this
    /// Line2dCollection and returns the zero-based index of the first
    /// occurrence within this Line2dCollection.
    /// </summary>
    /// </overloads>
    /// <summary>
    /// Searches for a specific Line2d object within this
    /// Line2dCollection and returns the zero-based index of the first 
    /// occurrence within this Line2dCollection.
    /// </summary>
    /// <param name="value">
    /// The Line2d object to locate in this Line2dCollection.
    /// </param>
    /// <returns>
    /// The zero-based index of the first occurrence of value within 
    /// this Line2dCollection if found; otherwise, -1.
    /// </returns>
    public int IndexOf(Line2d value)
    {
      int ret = Line2dList.IndexOf(value);

      GC.KeepAlive(this);
      return ret;
    }

    void IList.Insert(int index, object value)
    {
      Line2d line2d = (Line2d)value;
      Line2dList.Insert(index, line2d);

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Inserts a Line2d object to this Line2dCollection
    /// at the specified index.
    /// </summary>
    /// <param name="index">
    /// The zero-based index at which the Line2d object should be inserted. 
    /// </param>
    /// <param name="value">
    /// The Line2d object to insert into this Line2dCollection.
    /// </param>
    /// <exception cref="System.ArgumentOutOfRangeException">
    /// index is less than zero.
    /// -or-
    /// index is greater than Count.
    /// </exception>
    public void Insert(int index, Line2d value)
    {
      Line2dList.Insert(index, value);

      GC.KeepAlive(this);
    }
      
    void IList.Remove(object value)
    {
      Line2dList.Remove((Line2d)value);

      GC.KeepAlive(this);
    }

    /// <overloads>
    /// <summary>
    /// Removes the first occurrence of a specific Line2d object from
    /// this Line2dCollection.
    /// </summary>
    /// </overloads>
    /// <summary>
    /// Removes the first occurrence of a specific Line2d object from
    /// this Line2dCollection.
    /// </summary>
    /// <param name="value">
    /// The Line2d object to remove from this Line2dCollection.
    /// </param>
    public void Remove(Line2d value)
    {
      Line2dList.Remove(value);

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Removes the Line2dCollection at the specified index.
    /// </summary>
    /// <param name="index">
    /// The zero-based index of the Line2d object to remove.
    /// </param>
    /// <exception cref="System.ArgumentOutOfRangeException">
    /// index is equal to or greater than Count.
    /// </exception>
    public void RemoveAt(int index)
    {
      Line2dList.RemoveAt(index);

      GC.KeepAlive(this);
    }

    /// <summary>
    /// Returns the number of Line2d objects in this Line2dCollection.
    /// </summary>
    /// <value>
    /// The number of Line2d objects contained in the Line2dCollection.
    /// </value>
    public int Count
    {
      get
      {
        int ret = Line2dList.Count;

        GC.KeepAlive(this);
        return ret;
      }
    }

    /// <summary>
    /// Gets or sets the Line2d at the specified index.
    /// </summary>
    /// <value>
    /// The Line2d value at the specified index.
    /// </value>
    /// <seealso cref="Teigha.Geometry.Line2d">Line2d</seealso>
    public Line2d this[int index]
    {
      get
      {
        Line2d ret = (Line2d)Line2dList[index];

        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Line2dList[index] = value;

        GC.KeepAlive(this);
      }
    }

    object IList.this[int index]
    {
      get
      {
        object ret = Line2dList[index];

        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Line2dList[index] = value;

        GC.KeepAlive(this);
      }
    }

    bool ICollection.IsSynchronized
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Gets a value indicating whether this
    /// Line2dCollection has a fixed size.
    /// </summary>
    /// <value>
    /// Always false.
    /// </value>
    bool IList.IsFixedSize
    {
      get
      {
        return false;
      }
    }
      
    /// <summary>
    /// Gets a value indicating whether the 
    /// Line2dCollection is read-only.
    /// </summary>
    /// <value>
    /// Always false.
    /// </value>
    bool IList.IsReadOnly
    {
      get
      {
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
