/*
 * Walks a LayerFilterCollection by position: m_i starts at minus 1, each MoveNext moves it forward
 * and returns true while it is below Count, which is read afresh on each call, and Reset goes back
 * to minus 1.
 */
namespace Teigha.LayerManager {
    using System;
    using System.Collections;

    internal sealed partial class LayerFilterCollectionEnumerator : IEnumerator
{
    private LayerFilterCollection m_col;
    private int m_i;

    public LayerFilterCollectionEnumerator(LayerFilterCollection col)
    {
        this.m_col = col;
        this.m_i = -1;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool MoveNext()
    {
        int num = this.m_i + 1;
        this.m_i = num;
        bool flag = num < this.m_col.Count;
        GC.KeepAlive(this);
        return flag;
    }

    public void Reset()
    {
        this.m_i = -1;
    }
}
}
