/*
 * Copies a LayerCollection's object ids into managed arrays in index order. The typed CopyTo reads
 * each id from the native pointer that GetImpObj returns, and the ICollection one uses the indexer
 * and boxes each id. Both end with GC.KeepAlive so the wrapper stays reachable until copying is
 * done.
 */
namespace Teigha.LayerManager {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using Teigha.DatabaseServices;
    using Teigha.Runtime;

    [Wrapper("AcArray<AcDbObjectId>")]
public sealed partial class LayerCollection : ICollection
{
    private LayerGroup m_pLyGroup;
    /// <summary>The native collection object in C++.</summary>
    private unsafe EntityInsertStack* m_coll;

    internal unsafe EntityInsertStack* GetImpObj()
    {
        return this.m_coll;
    }

    void ICollection.CopyTo(Array arr, int index)
    {
        int count = this.Count;
        int i = 0;
        if (0 < count)
        {
            do
            {
                ObjectId id = this[i];
                arr.SetValue((object) id, index);
                i++;
                index++;
            }
            while (i < count);
        }
        GC.KeepAlive(this);
    }

    bool ICollection.IsSynchronized
    {
        [return: MarshalAs(UnmanagedType.U1)]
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
    public unsafe void CopyTo(ObjectId[] array, int index)
    {
        int count = this.Count;
        int i = 0;
        // Stops when either the ids or the array slots run out: with Count 5, index 3 and Length
        // 6, ids 0 to 2 land in slots 3 to 5.
        if (0 < count && index < array.Length)
        {
            do
            {
                EntityInsertStack* m_coll = this.m_coll;
                ObjectId id = new ObjectId(Module1.ObjectIdArrayAt(m_coll, (uint) i));
                ref ObjectId idRef = ref array[i + index];
                idRef = id;
                i++;
            }
            while (i < count && i + index < array.Length);
        }
        GC.KeepAlive(this);
    }
}
}
