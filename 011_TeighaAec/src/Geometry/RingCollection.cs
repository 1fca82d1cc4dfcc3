using System;
using System.Collections;

#pragma warning disable 1591

namespace Teigha.Aec.Geometry
{
/// <summary>
/// This class represents an IEnumerator for data type Ring
/// </summary>
internal class RingCollectionEnumerator : IEnumerator
{
    private RingCollection m_col;
    private int m_i;

    protected internal RingCollectionEnumerator(
        RingCollection collection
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

            Ring ret_val = m_col[m_i];
            GC.KeepAlive(this);
            return ret_val;
        }
    }
}

/// <summary>
/// This class represents a strongly typed list of Ring
/// </summary>
public sealed class RingCollection : IList
{
    internal ArrayList RingList;

    /// <summary>
    /// This constructor creates a new list of Ring
    /// </summary>

    public RingCollection(
    )
    {
        RingList = new ArrayList();
    }

    int IList.Add(
        object value
    )
    {
        int ret_val = RingList.Add((Ring)value);
        GC.KeepAlive(this);
        return ret_val;
    }

    /// <summary>
    /// This method adds a new value to the list
    /// </summary>

    public int Add(
        Ring value
    )
    {
        int ret_val = RingList.Add(value);
        GC.KeepAlive(this);
        return ret_val;
    }

    /// <summary>
    /// This method clears the list
    /// </summary>

    public void Clear(
    )
    {
        RingList.Clear();
        GC.KeepAlive(this);
    }

    bool IList.Contains(
        object value
    )
    {
        bool ret_val = RingList.Contains((Ring)value) ? true : false;
        GC.KeepAlive(this);
        return ret_val;
    }

    /// <summary>
    /// This method determines whether the list contains the given value
    /// </summary>

    public bool Contains(
        Ring value
    )
    {
        bool ret_val = RingList.Contains(value) ? true : false;
        GC.KeepAlive(this);
        return ret_val;
    }

    /// <summary>
    /// This method copies a source list to the target of the method
    /// </summary>

    public void CopyTo(Ring[] array, int index)
    {
        int src = 0;
        bool _R0 = (src < this.Count);
        while (_R0)
        {
            Ring value = (Ring)RingList[src];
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
            array.SetValue(RingList[src], src + index);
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
        return (System.Collections.IEnumerator)(new RingCollectionEnumerator(this));
    }

    int IList.IndexOf(
        object value
    )
    {
        int ret_val = RingList.IndexOf((Ring)value);
        GC.KeepAlive(this);
        return ret_val;
    }

    /// <summary>
    /// This method returns the index of the given value in the list
    /// </summary>

    public int IndexOf(
        Ring value
    )
    {
        int ret_val = RingList.IndexOf(value);
        GC.KeepAlive(this);
        return ret_val;
    }

    void IList.Insert(
        int index,
        object value
    )
    {
        Ring item = (Ring)value;
        RingList.Insert(index, item);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// This method inserts a new value at a given index in the list
    /// </summary>

    public void Insert(
        int index,
        Ring value
    )
    {
        RingList.Insert(index, value);
        GC.KeepAlive(this);
    }

    void IList.Remove(
        object value
    )
    {
        RingList.Remove((Ring)value);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// This method removes a given value from the list
    /// </summary>

    public void Remove(
        Ring value
    )
    {
        RingList.Remove(value);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// This method removes the value at the given index position from the list
    /// </summary>

    public void RemoveAt(
        int index
    )
    {
        RingList.RemoveAt(index);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// The property returns the number of element in the list
    /// </summary>
    public int Count
    {
        get
        {
            int ret_val = RingList.Count;
            GC.KeepAlive(this);
            return ret_val;
        }
    }

    /// <summary>
    /// The indexer sets/gets a member of the list at a given index position
    /// </summary>
    public Ring this[int index]
    {
        get
        {
            Ring ret_val = (Ring)RingList[index];
            GC.KeepAlive(this);
            return ret_val;
        }

        set
        {
            RingList[index] = value;
            GC.KeepAlive(this);
        }

    }

    object IList.this[int index]
    {
        get
        {
            object ret_val = RingList[index];
            GC.KeepAlive(this);
            return ret_val;
        }

        set
        {
            RingList[index] = value;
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
            return this;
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
