/*
 * The iterator's start and its steps over the native document service.
 */
using System;

namespace LanlaZa.ApplicationServices
{
    partial class DocumentIterator
    {
        internal unsafe DocumentIterator()
        {
            this.m_pDocService = Module1.docMgmtService();
            this.m_CurrPosition = Module1.docServiceFirst(this.m_pDocService);
            this.mblnBeforeFirst = true;
        }

        private unsafe void step()
        {
            this.m_CurrPosition = Module1.docServiceNext(this.m_pDocService, this.m_CurrPosition);
        }

        private unsafe IcApDocument* document()
        {
            return Module1.docServiceDocument(this.m_pDocService, this.m_CurrPosition);
        }
    }
}
