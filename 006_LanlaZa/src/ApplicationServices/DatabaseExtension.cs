using Teigha.DatabaseServices;
using Teigha.Runtime;
using Teigha.Geometry;
using System;
using System.Windows.Interop;
using System.Windows;

namespace LanlaZa.ApplicationServices
{
    public static partial class DatabaseExtension
    {
        /// <summary>
        /// Extension method for saving a database to a file.
        /// </summary>
        /// <param name="objDatabase">Extended object</param>
        /// <param name="fileName">The filename</param>
        /// <param name="version">The Version enum value.</param>
        /// <param name="saveThumbnailImage">Whether to save the thumbnail image.</param>
        public static unsafe void SaveAs(this Database objDatabase,
                    string fileName, bool saveThumbnailImage, DwgVersion version)
        {

            save(objDatabase, fileName, version, saveThumbnailImage);
        }
    }
}
