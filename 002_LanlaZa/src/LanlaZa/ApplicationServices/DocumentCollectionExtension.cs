/*
 * Convenience overloads that open a drawing through a document collection. Both forward to a
 * four-argument Open with a null last argument, and the one-argument form fixes read-only to true.
 */
using Teigha.Runtime;

namespace LanlaZa.ApplicationServices
{
    /// <summary>
    /// Provides extension methods for the DocumentCollection class.
    /// </summary>
    public partial class DocumentCollectionExtension
    {
        /// <summary>
        /// Opens a document as read-only.
        /// </summary>
        public static Document Open(DocumentCollection docCol, string fileName)
        {
            return Open(docCol, fileName, true, null);
        }

        /// <summary>
        /// The caller picks read-only mode, and the last argument is still passed as null.
        /// </summary>
        public static Document Open(DocumentCollection docCol, string fileName, bool forReadOnly)
        {
            return Open(docCol, fileName, forReadOnly, null);
        }
    }
}
