/*
 * Static helpers that close or save a document by passing through shared internal routines.
 * Closing goes through CloseInternal with a discard flag and an optional file name. Every SaveAs
 * overload that takes a version first calls SetDocVersion and then SaveAsInternal. SaveAsInternal
 * takes no version argument, so that order is how the chosen version reaches the write. Overloads
 * without a thumbnail flag ask NeedToSavePreview whether a preview image is stored.
 */
using Teigha.DatabaseServices;

namespace LanlaZa.ApplicationServices
{
    /// <summary>
    /// Provides extension methods for the Document class.
    /// </summary>
    public static partial class DocumentExtension
    {
        /// <summary>
        /// Closes the document, saves any changes made to the database, and writes the specified file to disk.
        /// </summary>
        /// <param name="doc">The document to save.</param>
        public static void CloseAndSave(this Document doc, string fileName)
        {
            // The second argument is the discard flag. It is false here so changes are kept and
            // written to fileName, while CloseAndDiscard passes true with no file name.
            CloseInternal(doc, false, fileName);
        }

        /// <summary>
        /// Closes the document and discards any changes made to the database.
        /// </summary>
        /// <param name="doc">The document to close.</param>
        public static void CloseAndDiscard(this Document doc)
        {
            // A null file name goes with discard set to true, since nothing is saved when changes
            // are thrown away.
            CloseInternal(doc, true, null);
        }

        /// <summary>
        /// Saves the database to the specified file <paramref name="fileName"/>
        /// with the specified version <paramref name="version"/> and save type
        /// <paramref name="st"/>.
        /// </summary>
        /// <remarks>
        /// For backwards compatibility, the SaveType property
        /// of the document's database must be explicitly overridden
        /// in order to save in a file format other than its native format.
        /// </remarks>
        public static void SaveAs(this Document doc, string fileName, SaveType st, DwgVersion version, bool saveThumbnailImage)
        {
            // Forwards to a six-argument SaveAs with kDefaultDxfPrecision, which is 16, the top of
            // the 1-to-16 range. ASCII DXF output then gets the most significant digits for real
            // values.
            SaveAs(doc, fileName, st, version, saveThumbnailImage, kDefaultDxfPrecision);
        }

        /// <summary>
        /// Saves the database to the specified file <paramref name="fileName"/>
        /// with the specified version <paramref name="version"/> and SaveType =
        /// <see cref="SaveType.Native"/>.
        /// </summary>
        ///<param name="dxfPrecision">A value from 1 to 16 (inclusive) specifying how many significant
        ///digits the ASCII DXF writer should use when outputting real values to the file.
        /// See <see cref="Database.DxfOutPrecision"/> </param>
        /// <remarks>
        /// For backwards compatibility, the SaveType property
        /// of the document's database must be explicitly overridden
        /// in order to save in a file format other than its native format.
        /// </remarks>
        public static void SaveAs(this Document doc, string fileName, DwgVersion version, bool saveThumbnailImage, int dxfPrecision)
        {
            // The version must be set before SaveAsInternal runs, because that call receives only
            // the document, file name and thumbnail flag.
            SetDocVersion(doc, version);
            SaveAsInternal(doc, fileName, saveThumbnailImage);
        }

        /// <summary>
        /// Saves the database to the specified file <paramref name="fileName"/>
        /// with the specified version <paramref name="version"/> and SaveType =
        /// <see cref="SaveType.Native"/>.
        /// </summary>
        /// <remarks>
        /// For backwards compatibility, the SaveType property
        /// of the document's database must be explicitly overridden
        /// in order to save in a file format other than its native format.
        /// </remarks>
        public static void SaveAs(this Document doc, string fileName, DwgVersion version, bool saveThumbnailImage)
        {
            // Same two steps as the overload above, and the caller decides whether a thumbnail is
            // stored.
            SetDocVersion(doc, version);
            SaveAsInternal(doc, fileName, saveThumbnailImage);
        }

        /// <summary>
        /// Saves the database to the specified file <paramref name="fileName"/>
        /// with the specified version <paramref name="version"/> and SaveType =
        /// <see cref="SaveType.Native"/>.
        /// </summary>
        /// <remarks>
        /// For backwards compatibility, the SaveType property
        /// of the document's database must be explicitly overridden
        /// in order to save in a file format other than its native format.
        /// </remarks>
        public static void SaveAs(this Document doc, string fileName, DwgVersion version)
        {
            SetDocVersion(doc, version);
            // The caller gives no thumbnail flag, so NeedToSavePreview supplies it.
            SaveAsInternal(doc, fileName, NeedToSavePreview());
        }

        /// <summary>
        /// Saves the database to the specified file <paramref name="fileName"/>
        /// using its current version and save format.
        /// </summary>
        public static void SaveAs(this Document doc, string fileName)
        {
            // SetDocVersion is not called, so the database keeps its current version and save
            // format.
            SaveAsInternal(doc, fileName, NeedToSavePreview());
        }

        /// <summary>
        /// Default significant-digit count for DXF real values, used by the SaveAs overload that
        /// takes a SaveType. 16 is the upper end of the allowed 1-to-16 range.
        /// </summary>
        private static int kDefaultDxfPrecision = 16;
    }
}
