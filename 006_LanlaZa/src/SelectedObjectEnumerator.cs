/*
 * Enumerates a SelectionSet by position for non-generic enumeration. The index starts before the
 * first item; MoveNext advances it and compares it with Count, and Current returns the
 * SelectedObject at that index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Teigha.DatabaseServices;
using Teigha.Geometry;

internal class SelectedObjectEnumerator : IEnumerator
{
    private LanlaZa.EditorInput.SelectionSet m_col;
    private int m_i;

    public SelectedObjectEnumerator(LanlaZa.EditorInput.SelectionSet selSet)
    {
        this.m_col = selSet;
        this.m_i = -1;
    }
    public bool MoveNext()
    {
        this.m_i++;
        bool nReturn = this.m_i < this.m_col.Count;
        GC.KeepAlive(this);
        return nReturn;
    }

    public void Reset()
    {
        this.m_i = -1;
    }

    public object Current
    {
        get
        {
            // Before the first MoveNext, or after MoveNext has returned false, the index is out of
            // range and Current throws InvalidOperationException.
            if ((0 <= this.m_i) && (this.m_i < this.m_col.Count))
            {
                LanlaZa.EditorInput.SelectedObject objReturn = this.m_col[this.m_i];
                GC.KeepAlive(this);
                return objReturn;
            }
            throw new InvalidOperationException();
        }
    }

}
