using System;
using Teigha.DatabaseServices;

namespace LanlaZa.ApplicationServices
{
    public static partial class DocumentExtension
    {
        /// <summary>
        /// Saves the database to the specified file with the specified version, save type and
        /// number of significant digits for ASCII DXF output.
        /// </summary>
        public static void SaveAs(this Document doc, string fileName, SaveType st, DwgVersion version, bool saveThumbnailImage, int dxfPrecision)
        {
            Module1.SetDocSaveType(doc, st, dxfPrecision);
            SaveAs(doc, fileName, version, saveThumbnailImage, dxfPrecision);
        }

        /// <summary>
        /// Returns the automation (COM) object of the document.
        /// </summary>
        public static object GetAcadDocument(this Document doc)
        {
            object result = Module1.GetAcadDocument(doc.UnmanagedObject);
            GC.KeepAlive(doc);
            return result;
        }

        private static void CloseInternal(Document doc, bool discard, string fileName)
        {
            Module1.CloseDocument(doc, discard, fileName);
        }

        private static void SetDocVersion(Document doc, DwgVersion version)
        {
            Module1.SetDocVersion(doc, version);
        }

        private static void SaveAsInternal(Document doc, string fileName, bool saveThumbnailImage)
        {
            Module1.SaveDocumentAs(doc, fileName, saveThumbnailImage);
        }

        private static bool NeedToSavePreview()
        {
            return Module1.NeedToSavePreview();
        }
    }
}
