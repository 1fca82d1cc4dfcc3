using System;
using System.Collections;

#pragma warning disable 1591

namespace Teigha.Aec.Geometry
{
/// <summary>
/// This class represents an IEnumerator for data type Segment2d
/// </summary>
internal class Segment2dCollectionEnumerator : IEnumerator
{
    private Segment2dCollection m_col;
    private int m_i;

    protected internal Segment2dCollectionEnumerator(
        Segment2dCollection collection
    )
    {
        m_col = collection;
        m_i = -1;
    }

    public virtual bool MoveNext(
    )
    {
        ++m_i;
        bool ret_val = (m_i < m_col.Count);
        GC.KeepAlive(this);
        return ret_val;
    }

    public virtual void Reset(
    )
    {
        m_i = -1;
    }

    public virtual object Current
    {
        get
        {
            if (m_i >= m_col.Count)
            {
                throw new InvalidOperationException();
            }

            Segment2d ret_val = m_col[m_i];
            GC.KeepAlive(this);
            return ret_val;
        }
    }
}

/// <summary>
/// This class represents a strongly typed list of Segment2d
/// </summary>
public sealed class Segment2dCollection : IList
{
    internal ArrayList Segment2dList;

    /// <summary>
    /// This constructor creates a new list of Segment2d
    /// </summary>

    public Segment2dCollection(
    )
    {
        Segment2dList = new ArrayList();
    }

    int IList.Add(
        object value
    )
    {
        int ret_val = Segment2dList.Add((Segment2d)value);
        GC.KeepAlive(this);
        return ret_val;
    }

    /// <summary>
    /// This method adds a new value to the list
    /// </summary>

    public int Add(
        Segment2d value
    )
    {
        int ret_val = Segment2dList.Add(value);
        GC.KeepAlive(this);
        return ret_val;
    }

    /// <summary>
    /// This method clears the list
    /// </summary>

    public void Clear(
    )
    {
        Segment2dList.Clear();
        GC.KeepAlive(this);
    }

    bool IList.Contains(
        object value
    )
    {
        bool ret_val = Segment2dList.Contains((Segment2d)value) ? true : false;
        GC.KeepAlive(this);
        return ret_val;
    }

    /// <summary>
    /// This method determines whether the list contains the given value
    /// </summary>

    public bool Contains(
        Segment2d value
    )
    {
        bool ret_val = Segment2dList.Contains(value) ? true : false;
        GC.KeepAlive(this);
        return ret_val;
    }

    /// <summary>
    /// This method copies a source list to the target of the method
    /// </summary>

    public void CopyTo(Segment2d[] array, int index)
    {
        int src = 0;
        bool _R0 = (src < this.Count);
        while (_R0)
        {
            Segment2d value = (Segment2d)Segment2dList[src];
            array[src + index] = value;
            ++src;
            _R0 = (src < this.Count);
        }

        GC.KeepAlive(this);
    }

    void ICollection.CopyTo(
        Array array,
        int index
    )
    {
        int src = 0;
        bool _R0 = (src < this.Count);
        while (_R0)
        {
            array.SetValue(Segment2dList[src], src + index);
            ++src;
            _R0 = (src < this.Count);
        }

        GC.KeepAlive(this);
    }

    /// <summary>
    /// This method returns an enumerator for this list
    /// </summary>

    public System.Collections.IEnumerator GetEnumerator(
    )
    {
        return (System.Collections.IEnumerator)(new Segment2dCollectionEnumerator(this));
    }

    int IList.IndexOf(
        object value
    )
    {
        int ret_val = Segment2dList.IndexOf((Segment2d)value);
        GC.KeepAlive(this);
        return ret_val;
    }

    /// <summary>
    /// This method returns the index of the given value in the list
    /// </summary>

    public int IndexOf(
        Segment2d value
    )
    {
        int ret_val = Segment2dList.IndexOf(value);
        GC.KeepAlive(this);
        return ret_val;
    }

    void IList.Insert(
        int index,
        object value
    )
    {
        Segment2d item = (Segment2d)value;
        Segment2dList.Insert(index, item);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// This method inserts a new value at a given index in the list
    /// </summary>

    public void Insert(
        int index,
        Segment2d value
    )
    {
        Segment2dList.Insert(index, value);
        GC.KeepAlive(this);
    }

    void IList.Remove(
        object value
    )
    {
        Segment2dList.Remove((Segment2d)value);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// This method removes a given value from the list
    /// </summary>

    public void Remove(
        Segment2d value
    )
    {
        Segment2dList.Remove(value);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// This method removes the value at the given index position from the list
    /// </summary>

    public void RemoveAt(
        int index
    )
    {
        Segment2dList.RemoveAt(index);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// The property returns the number of element in the list
    /// </summary>
    public int Count
    {
        get
        {
            int ret_val = Segment2dList.Count;
            GC.KeepAlive(this);
            return ret_val;
        }
    }

    /// <summary>
    /// The indexer sets/gets a member of the list at a given index position
    /// </summary>
    public Segment2d this[int index]
    {
        get
        {
            Segment2d ret_val = (Segment2d)Segment2dList[index];
            GC.KeepAlive(this);
            return ret_val;
        }

        set
        {
            Segment2dList[index] = value;
            GC.KeepAlive(this);
        }

    }

    object IList.this[int index]
    {
        get
        {
            object ret_val = Segment2dList[index];
            GC.KeepAlive(this);
            return ret_val;
        }

        set
        {
            Segment2dList[index] = value;
            GC.KeepAlive(this);
        }

    }

    /// <summary>
    /// The property checks, whether the list is synchronized
    /// </summary>
    bool ICollection.IsSynchronized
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
            return Segment2dList.SyncRoot;
        }
    }

    /// <summary>
    /// The property checks, whether the list is of a fixed size
    /// </summary>
    bool IList.IsFixedSize
    {
        get
        {
            return false;
        }
    }

    /// <summary>
    /// The property checks, whether the list is typed as read only
    /// </summary>
    bool IList.IsReadOnly
    {
        get
        {
            return false;
        }
    }

}
}
#pragma warning restore 1591
