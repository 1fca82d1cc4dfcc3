/*
 * Walks a SelectionSetDelayMarshalled through a native iterator pointer and follows the dispose
 * pattern: Dispose(true) calls DisposeIterator, Dispose(false) calls FinalizeIterator, and the
 * public Dispose takes the first path.
 */
using LanlaZa.EditorInput;
namespace Teigha.UserIO {
    using System;
    using System.Collections;
    using Teigha.DatabaseServices;

internal partial class SelectedObjectEnumerator : IEnumerator, IDisposable
{
    private SelectionSetDelayMarshalled m_pSSet;
    private unsafe OdDbSelectionSetIterator* m_pIter;

    public SelectedObjectEnumerator(SelectionSetDelayMarshalled pSSet)
    {
        this.m_pSSet = pSSet;
    }

    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            this.DisposeIterator();
        }
        else
        {
            this.FinalizeIterator();
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        // Stops the runtime from finalizing this object after the explicit release.
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
}
