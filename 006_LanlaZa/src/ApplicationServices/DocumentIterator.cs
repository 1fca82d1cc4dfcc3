/*
 * Iterates the open documents through a native document service, using a position value in which
 * zero means there is no current document. While the before-first flag is set, MoveNext only
 * clears the flag, so the current position is reported before any step; later calls step forward.
 * Current wraps the native document as a Document, or returns null at the end.
 */
using System;
using System.Collections.Generic;

using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;

namespace LanlaZa.ApplicationServices
{
    [Wrapper("AcApDocumentIterator")]
    partial class DocumentIterator : System.Collections.IEnumerator, System.IDisposable
    {
        bool mblnBeforeFirst;
        unsafe IBraratiaDocMgmtService* m_pDocService = null;
        ulong m_CurrPosition = 0;
        private bool done() { return (this.m_CurrPosition == 0); }


        #region IDisposable Members

        private void Free()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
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

        #region IEnumerator Members

        unsafe public virtual bool MoveNext()
        {
            if (this.mblnBeforeFirst)
                this.mblnBeforeFirst = false;
            else
                this.step();
            return (this.m_CurrPosition != 0);
        }

        /// <summary>
        /// Does nothing, so the position is not rewound.
        /// </summary>
        public virtual void Reset()
        {
        }

        unsafe public virtual object Current
        {
            get
            {
                object cur = null;

                if (this.m_CurrPosition != 0)
                {
                    cur = Document.Create(this.document());
                }
                GC.KeepAlive(this);
                return cur;
            }
        }

        #endregion
    }
}
