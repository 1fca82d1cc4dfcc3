namespace LanlaZa.ApplicationServices
{
    public partial class DocumentCollectionExtension
    {
        /// <summary>
        /// Opens a document, read-only or not, with the password of an encrypted drawing (null for
        /// none).
        /// </summary>
        public static Document Open(DocumentCollection docCol, string fileName, bool forReadOnly, string password)
        {
            return Module1.OpenDocument(docCol, fileName, forReadOnly, password);
        }
    }
}
