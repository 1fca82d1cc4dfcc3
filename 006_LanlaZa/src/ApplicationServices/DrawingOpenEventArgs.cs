using System;
using Teigha.Core;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace LanlaZa.ApplicationServices
{
	/// <summary>
	/// Event arguments for the DrawingOpen event.
	/// </summary>
    public class DrawingOpenEventArgs : EventArgs
    {
        private Document m_Document;
        private string m_filename;

        internal DrawingOpenEventArgs(Document document, string filename)
        {
            m_filename = filename;
            m_Document = document;
        }

        /// <summary>
        /// Gets the database of the document for which the change occured.
        /// </summary>
        public Database Database
        {
            get
            {
                var dbx = m_Document?.Database;
                GC.KeepAlive(this);
                return dbx;
            }
        }

        /// <summary>
        /// Gets the file name.
        /// </summary>
        public string FileName
        {
            get
            {
                return m_filename;
            }
        }
    }
}
