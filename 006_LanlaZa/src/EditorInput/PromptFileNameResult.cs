/*
 * Holds the outcome of a file-name prompt: the status and chosen file name go to PromptResult, and
 * the read-only flag is stored here for the ReadOnly property.
 */
using System;
using System.Runtime.InteropServices;

namespace LanlaZa.EditorInput
{
    /// <summary>
    /// Contains the result of a call to a PromptFileOptions.
    /// </summary>
    public class PromptFileNameResult : PromptResult
    {
        private String[] m_files;

        private Boolean m_readOnly;

        internal PromptFileNameResult(PromptStatus eStatus, String strFile, Boolean readOnly)
          : base(eStatus, strFile)
        {
            try
            {
                m_readOnly = readOnly;
            }
            catch
            {
                // If the body throws, the object is disposed before the exception goes on, since
                // the caller never gets a reference to it.
                Dispose(true);
                throw;
            }
        }

        public String ToString(IFormatProvider provider)
        {
            return null;
        }

        public override String ToString()
        {
            return null;
        }

        public Boolean ReadOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get{ return m_readOnly; }
        }
    }
}
