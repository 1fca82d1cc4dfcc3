/*
 * Holds bookkeeping types for selection resources. UnmanagedResources creates an empty list of
 * pairs, each a weak reference and a disposable, but its add, remove, clean-up and dispose members
 * leave that list untouched. DisposableSelectionSet keeps the name of a delay-marshalled selection
 * set as an AdsName.
 */
using System.Runtime;
using System.Collections.Generic;
using System;
using Teigha.Runtime;

namespace LanlaZa.ApplicationServices
{
    class UnmanagedResources : IDisposable
    {
        /// <summary>
        /// Each entry pairs a weak reference, which does not keep its target alive, with a
        /// disposable; the constructor creates the list empty.
        /// </summary>
        List<KeyValuePair<WeakReference, System.IDisposable>> m_resPairs;

        private void Add(System.ValueType res)
        {
        }


        #region IDisposable Members

        private void Free()
        {
        }

        #endregion


        public UnmanagedResources()
        {
            m_resPairs = new List<KeyValuePair<WeakReference, System.IDisposable>>();
        }

        public void CleanUp() { Free(); }

        public void RemoveResources()
        {
        }

        public void RemoveSelectionSet(LanlaZa.EditorInput.SelectionSetDelayMarshalled selectionSet)
        {
        }

        #region IDisposable Members

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }



}
namespace LanlaZa.EditorInput
{
    public class DisposableSelectionSet : IDisposable
    {
        AdsName m_adsName;

        private void Free()
        {
        }

        public DisposableSelectionSet(SelectionSetDelayMarshalled selectionSet)
        {
            // Copies only the name; the selection set object itself is not kept.
            m_adsName = new AdsName(selectionSet.Name);
        }

        #region IDisposable Implementation

        /// <summary>
        /// The attribute lets corrupted-state exceptions, such as access violations, reach handlers
        /// in this method on .NET Framework. Both values of disposing just call Free, which does
        /// nothing.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Free();
            }
            else
            {
                Free();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
