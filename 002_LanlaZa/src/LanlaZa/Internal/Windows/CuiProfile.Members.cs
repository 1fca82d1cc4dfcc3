namespace LanlaZa.Internal.Windows
{
    public sealed partial class CuiProfile
    {
        /**
         * <summary>
         * Load the specified CUI file path into this CuiProfile data, optionally as a partial
         * (menu group) file.
         * </summary>
         */
        public unsafe void Load(string cuiFilePath, bool isPartial)
        {
            global::Module1.icedLoad(_CuiProfile, cuiFilePath, isPartial);
            System.GC.KeepAlive(this);
        }

        /**
         * <summary>
         * Import the specified CUI file into this profile, replacing the items named in the
         * options; overwrite tells whether items that match by name are replaced.
         * </summary>
         */
        public unsafe CuiItems Import(string srcFilePath, CuiItems option, bool overwrite)
        {
            CUI_ITEMS result = global::Module1.icedImport(_CuiProfile, srcFilePath, (CUI_ITEMS)option, overwrite);
            System.GC.KeepAlive(this);
            return (CuiItems)result;
        }

        /**
         * <summary>
         * Returns a managed wrapper of the given native ribbon row item
         * </summary>
         */
        internal static unsafe IRibbonRowItem GetIRibbonRowItem(global::IcRibbonRowItem* item)
        {
            return new RibbonRowItem(item);
        }
    }
}
