/*
 * Wraps a native list of layer filters, kept together with the LayerFilter it was built with, and
 * copies its filters into managed arrays. The constructor converts the IntPtr once and keeps the
 * filter referenced for the life of this object. The typed CopyTo reads each raw entry through
 * Module1.LayerFilterArrayAt and has RXObject.Create make a LayerFilter from it, while the
 * ICollection version uses the indexer.
 */
namespace Teigha.LayerManager {
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Teigha.DatabaseServices;
    using Teigha.Runtime;

    [Wrapper("AcArray<AcLyLayerFilter*>")]
public sealed partial class LayerFilterCollection : ICollection
{
    private LayerFilter m_pLayerFilter;
    private unsafe Block40* m_coll;

    internal unsafe LayerFilterCollection(IntPtr pCol, LayerFilter filter)
    {
        this.m_coll = (Block40*) pCol.ToPointer();
        this.m_pLayerFilter = filter;
    }

    internal unsafe Block40* GetImpObj()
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
                // arr needs Count slots from index and an element type that accepts LayerFilter,
                // or SetValue throws.
                arr.SetValue(this[i], index);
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

    public unsafe void CopyTo(LayerFilter[] array, int index)
    {
        int count = this.Count;
        int i = 0;
        if (0 < count && index < array.Length)
        {
            do
            {
                LayerFilter filter;
                IntPtr ptr;
                LayerFilterHandle* entry;
                entry = Module1.LayerFilterArrayAt(this.m_coll, (uint) i);
                // The entry is read as a 64-bit value, so the pointer is taken as 8 bytes wide.
                ptr = new IntPtr((long) *((ulong*) entry));
                filter = (LayerFilter) Teigha.Runtime.RXObject.Create(ptr, false);
                array[i + index] = filter;
                i++;
            }
            while (i < count && i + index < array.Length);
        }
        GC.KeepAlive(this);
    }
}
}
