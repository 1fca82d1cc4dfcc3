/*
 * The save behind DatabaseExtension.SaveAs: the host writes the database to the file in the given
 * version, with or without its thumbnail.
 */
using Teigha.DatabaseServices;

namespace LanlaZa.ApplicationServices
{
    public static partial class DatabaseExtension
    {
        private static unsafe void save(Database objDatabase, string fileName, DwgVersion version, bool saveThumbnailImage)
        {
            Module1.icedSaveDatabase(objDatabase.UnmanagedObject.ToPointer(), fileName, (int)version, saveThumbnailImage);
            System.GC.KeepAlive(objDatabase);
        }
    }
}
