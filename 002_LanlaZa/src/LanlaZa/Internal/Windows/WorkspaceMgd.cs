using System;

namespace LanlaZa.Internal.Windows
{
    /**
     * <summary>
     * A workspace of a LanlaZa Customization File (CUI)
     * </summary>
     */
    public class Workspace : CuiVersioned
    {
        private unsafe global::IcWorkspace* m_pWorkspace;

        private unsafe void DetachWorkspace()
        {
            m_pWorkspace = null;
        }

        internal unsafe Workspace(global::IcWorkspace* workspace)
        : base((global::IcCuiVersioned*)workspace)
        {
            bool constructed = false;
            try
            {
                m_pWorkspace = workspace;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    base.Dispose(true);
            }
        }

        internal unsafe global::IcWorkspace* GetImpObj() => m_pWorkspace;

        public unsafe WsMenu UpdateMenusFromImport(Menu pMenu, CuiProfile pProfile)
        {
            global::IcMenu* pMenuPnt = pMenu.GetImpObj();
            global::IcCuiProfile* pProfilePnt = pProfile.GetImpObj();
            global::IcWsMenu* wsmnu = global::Module1.icedUpdateMenusFromImport(m_pWorkspace, pMenuPnt, pProfilePnt);
            if (wsmnu != null)
            {
                System.GC.KeepAlive(this);
                return new WsMenu(wsmnu);
            }
            else
                return null;
        }
        public unsafe WsToolbar UpdateToolbarsFromImport(Toolbar pToolbar)
        {
            global::IcToolbar* pToolbarPnt = pToolbar.GetImpObj();
            global::IcWsToolbar* wsTb = global::Module1.icedUpdateToolbarsFromImport(m_pWorkspace, pToolbarPnt);
            if (wsTb != null)
            {
                System.GC.KeepAlive(this);
                return new WsToolbar(wsTb);
            }
            else
                return null;
        }
        public unsafe WsRibbonTab UpdateTabsFromImport(RibbonTab pTab, CuiProfile pProfile)
        {
            global::IcRibbonTab* pTabPnt = pTab.GetImpObj();
            global::IcCuiProfile* pProfilePnt = pProfile.GetImpObj();
            global::IcWsRibbonTab* wsTab = global::Module1.icedUpdateTabsFromImport(m_pWorkspace, pTabPnt, pProfilePnt);
            if (wsTab != null)
            {
                System.GC.KeepAlive(this);
                return new WsRibbonTab(wsTab);
            }
            else
                return null;
        }
        public unsafe WsRibbonPanel UpdatePanelsFromImport(RibbonPanel pPanel, CuiProfile pProfile)
        {
            global::IcRibbonPanel* pRPPnt = pPanel.GetImpObj();
            global::IcCuiProfile* pProfilePnt = pProfile.GetImpObj();
            global::IcWsRibbonPanel* wsRP = global::Module1.icedUpdatePanelsFromImport(m_pWorkspace, pRPPnt, pProfilePnt);
            if (wsRP != null)
            {
                System.GC.KeepAlive(this);
                return new WsRibbonPanel(wsRP);
            }
            else
                return null;
        }
        public unsafe WsQat UpdateQatFromImport(QuickAccessToolbar pQat)
        {
            global::IcQuickAccessToolbar* pQatPnt = pQat.GetImpObj();
            global::IcWsQat* wsQat = global::Module1.icedUpdateQatFromImport(m_pWorkspace, pQatPnt);
            if (wsQat != null)
            {
                System.GC.KeepAlive(this);
                return new WsQat(wsQat);
            }
            else
                return null;
        }
        public unsafe int GetRibbonActiveTab()
        {
            int iRet = global::Module1.icedGetRibbonActiveTab(m_pWorkspace);
            System.GC.KeepAlive(this);
            return iRet;
        }
        public unsafe void SetRibbonActiveTab(int nIndex)
        {
            global::Module1.icedSetRibbonActiveTab(m_pWorkspace, nIndex);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                base.Dispose(false);
                return;
            }

            try
            {
                DetachWorkspace();
            }
            finally
            {
                base.Dispose(true);
            }
        }
    }

    /**
     * <summary>
     * Represents an LanlaZa Customization File (CUI)
     * </summary>
     */
    public sealed partial class CuiProfile : IDisposable
    {
        private unsafe global::IcCuiProfile* _CuiProfile;
        private bool _menu;

        private unsafe void DetachCuiProfile()
        {
            _CuiProfile = null;
        }

        /**
         * <summary>
         * Returns the native pointer of the given ribbon row item
         * </summary>
         */
        internal static unsafe global::IcRibbonRowItem* GetIRibbonRowItemUnMdg(IRibbonRowItem pointer)
        {
            RibbonRowPanel ibrp = pointer as RibbonRowPanel;
            if (ibrp != null)
                return (global::IcRibbonRowItem*)ibrp.GetImpObj();

            RibbonSeparator ibs = pointer as RibbonSeparator;
            if (ibs != null)
                return (global::IcRibbonRowItem*)ibs.GetImpObj();

            RibbonCommandItem ibci = pointer as RibbonCommandItem;
            if (ibci != null)
                return (global::IcRibbonRowItem*)ibci.GetImpObj();

            RibbonButton ibrb = pointer as RibbonButton;
            if (ibrb != null)
                return (global::IcRibbonRowItem*)ibrb.GetImpObj();

            RibbonControl ibrc = pointer as RibbonControl;
            if (ibrc != null)
                return (global::IcRibbonRowItem*)ibrc.GetImpObj();

            RibbonMenuButton ibrmb = pointer as RibbonMenuButton;
            if (ibrmb != null)
                return (global::IcRibbonRowItem*)ibrmb.GetImpObj();

            RibbonSplitButton ibsb = pointer as RibbonSplitButton;
            if (ibsb != null)
                return (global::IcRibbonRowItem*)ibsb.GetImpObj();

            return null;
        }

        /**
         * <summary>
         * Returns the native pointer of the given quick access toolbar item
         * </summary>
         */
        internal static unsafe global::IcQatItem* GetIQatItemUnMdg(IQatItem pointer)
        {
            QatCommandItem iqci = pointer as QatCommandItem;
            if (iqci != null)
                return (global::IcQatItem*)iqci.GetImpObj();

            QatControl iqc = pointer as QatControl;
            if (iqc != null)
                return (global::IcQatItem*)iqc.GetImpObj();

            return null;
        }

        /**
         * <summary>
         * Returns the native pointer of the given app button item
         * </summary>
         */
        internal static unsafe global::IcAppButtonItem* GetIAppButtonItemUnMdg(IAppButtonItem pointer)
        {
            AppButtonPopItem iabp = pointer as AppButtonPopItem;
            if (iabp != null)
                return (global::IcAppButtonItem*)iabp.GetImpObj();

            AppButtonCommandItem iabc = pointer as AppButtonCommandItem;
            if (iabc != null)
                return (global::IcAppButtonItem*)iabc.GetImpObj();

            return null;
        }

        internal unsafe global::IcCuiProfile* GetImpObj() => _CuiProfile;

        public unsafe QuickAccessToolbar GetActiveQuickAccessToolbar()
        {
            global::IcQuickAccessToolbar* pQatPtr = global::Module1.icedGetActiveQuickAccessToolbar(_CuiProfile);
            if (pQatPtr != null)
            {
                System.GC.KeepAlive(this);
                return new QuickAccessToolbar(pQatPtr);
            }
            return null;
        }

        public unsafe AppButton GetActiveAppButton()
        {
            global::IcAppButton* pAb = global::Module1.icedGetActiveAppButton(_CuiProfile);
            if (pAb != null)
            {
                System.GC.KeepAlive(this);
                return new AppButton(pAb);
            }
            return null;
        }

        /**
         * <summary>
         * Return the menu whose key combo equals the key
         * </summary>
         * 
         * <returns>
         * Return NULL if no menu found otherwise one of the matched menus
         * </returns>
         */
        public unsafe Menu GetMenuByKeyCombo(int nKeyCombo)
        {
            global::IcMenu* pFindMenu = global::Module1.icedGetMenuByKeyCombo(_CuiProfile, (uint)nKeyCombo, 0x7009F);
            if (pFindMenu != null)
            {
                System.GC.KeepAlive(this);
                return new Menu(pFindMenu);
            }
            return null;
        }

        /**
         *  Returns the tab that is the parent of the specified ribbon panel.
         */
        public unsafe RibbonTab GetHolderOf(RibbonPanel pPanel)
        {
            global::IcRibbonPanel* pRibbonPanel = pPanel.GetImpObj();
            global::IcRibbonTab* pTab = global::Module1.icedGetHolderOf(_CuiProfile, pRibbonPanel);
            if (pTab != null)
            {
                System.GC.KeepAlive(this);
                return new RibbonTab(pTab);
            }
            return null;
        }

        public void SetRibbonTabs(System.Collections.Generic.List<RibbonTab> tabs)
        {
        }

        public void SetRibbonTabSelectors(System.Collections.Generic.List<RibbonTabSelector> tabSelectors)
        {
        }

        /**
         * <summary>
         * Save the CUI data into the specified workspace
         * </summary>
         */
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool SaveToWorkspace(Workspace workspace)
        {
            global::IcCuiProfile* _CuiProfilePnt = _CuiProfile;
            global::IcWorkspace* pPnt = workspace.GetImpObj();
            bool result = global::Module1.icedSaveToWorkspace(_CuiProfilePnt, pPnt);
            System.GC.KeepAlive(this);
            return result;
        }

        /**
         * <summary>
         * Save the CUI data into the default workspace
         * </summary>
         */
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool SaveToDefaultWorkspace()
        {
            bool result = global::Module1.icedSaveToDefaultWorkspace(_CuiProfile);
            System.GC.KeepAlive(this);
            return result;
        }

        /**
         * <summary>
         * Add the cui workspace directly to this profile data
         * </summary>
         */
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool AddWorkspace(Workspace workspace)
        {
            global::IcCuiProfile* _CuiProfilePnt = _CuiProfile;
            bool result = global::Module1.icedAddWorkspace(_CuiProfilePnt, workspace.GetImpObj());
            System.GC.KeepAlive(this);
            return result;
        }

        /**
         * <summary>
         * Register the given MenuMacro.  The same named MenuMacro is replaced.
         * </summary>
         */
        public unsafe void AddMenuMacro(MenuMacro newMenuMacro)
        {
            global::IcMenuMacro* pPnt = newMenuMacro.GetImpObj();
            global::Module1.icedAddMenuMacro(_CuiProfile, pPnt);
            System.GC.KeepAlive(this);
        }

        /**
         * <summary>
         * Add the newMenu Menu to this profile
         * by cloning the given Menu.
         * </summary>
         */
        public unsafe void AddMenu(Menu newMenu)
        {
            global::IcCuiProfile* _CuiProfilePnt = _CuiProfile;
            global::IcMenu* pPnt = newMenu.GetImpObj();
            global::Module1.icedAddMenu(_CuiProfilePnt, pPnt);
            System.GC.KeepAlive(this);
        }

        /**
         * <summary>
         * Add the newToolbar to this profile
         * by cloning the given Toolbar.
         * </summary>
         */
        public unsafe void AddToolbar(Toolbar newToolbar)
        {
            global::IcCuiProfile* _CuiProfilePnt = _CuiProfile;
            global::IcToolbar* pPnt = newToolbar.GetImpObj();
            global::Module1.icedAddToolbar(_CuiProfilePnt, pPnt);
            System.GC.KeepAlive(this);
        }

        /**
         * <summary>
         * Add the newTab to this profile
         * by cloning the given RibbonTab.
         * </summary>
         */
        public unsafe void AddRibbonTab(RibbonTab newTab)
        {
            global::IcCuiProfile* _CuiProfilePnt = _CuiProfile;
            global::IcRibbonTab* pPnt = newTab.GetImpObj();
            global::Module1.icedAddRibbonTab(_CuiProfilePnt, pPnt);
            System.GC.KeepAlive(this);
        }

        /**
         * <summary>
         * Add the newTabSel to this profile
         * by cloning the given RibbonTabSelector.
         * </summary>
         */
        public unsafe void AddRibbonTabSelector(RibbonTabSelector newTabSel)
        {
            global::IcCuiProfile* _CuiProfilePnt = _CuiProfile;
            global::IcRibbonTabSelector* pPnt = newTabSel.GetImpObj();
            global::Module1.icedAddRibbonTabSelector(_CuiProfilePnt, pPnt);
            System.GC.KeepAlive(this);
        }

        /**
         * <summary>
         * Add the AppButton to this profile
         * by cloning the given AppButton.
         * </summary>
         */
        public unsafe void AddAppButton(AppButton newAppBtn)
        {
            global::IcCuiProfile* _CuiProfilePnt = _CuiProfile;
            global::IcAppButton* pPnt = newAppBtn.GetImpObj();
            global::Module1.icedAddAppButton(_CuiProfilePnt, pPnt);
            System.GC.KeepAlive(this);
        }

        /**
         * <summary>
         * Add the newQat to this profile
         * by cloning the given QuickAccessToolbar.
         * </summary>
         */
        public unsafe void AddQat(QuickAccessToolbar newQat)
        {
            global::IcCuiProfile* _CuiProfilePnt = _CuiProfile;
            global::IcQuickAccessToolbar* pPnt = newQat.GetImpObj();
            global::Module1.icedAddQat(_CuiProfilePnt, pPnt);
            System.GC.KeepAlive(this);
        }

        /**
         * <summary>
         * Load all the MNL files of the menus
         * </summary>
         */
        public unsafe short LoadMenuMnlFiles()
        {
            short result = global::Module1.icedLoadMenuMnlFiles(_CuiProfile);
            System.GC.KeepAlive(this);
            return result;
        }

        /**
         * <summary>
         * Load the specified CUI file path into this CuiProfile data.
         * </summary>
         */
        public void Load(string cuiFilePath)
        {
            Load(cuiFilePath, false);
        }

        /**
         * <summary>
         * Import the specified CUI file into this profile. It merges the data, but
         * replaces items that match by name that are in the specified options.
         * </summary>
         * <returns>
         * The options specifying which items in the source workspace were imported
         * </returns>
         */
        public CuiItems Import(string srcFilePath)
        {
            return Import(srcFilePath, CuiItems.ALL, true);
        }

        /**
         * <summary>
         * Import the specified CUI file into this profile. It merges the data, but
         * replaces items that match by name that are in the specified options.
         * </summary>
         * <returns>
         * The options specifying which items in the source workspace were imported
         * </returns>
         */
        public CuiItems Import(string srcFilePath, CuiItems option)
        {
            return Import(srcFilePath, option, true);
        }

        /**
         * <summary>
         * Update the contents of this profile with the given profile
         * </summary>
         */
        public unsafe void UpdateFrom(CuiProfile srcProfile)
        {
            global::Module1.icedUpdateFrom(_CuiProfile, srcProfile._CuiProfile);
            System.GC.KeepAlive(this);
        }

        /**
         * <summary>
         * Update the version of the specified element and ALL its decendants
         * to that of the profile
         * </summary>
         */
        public unsafe void UpdateVersion(CuiVersioned pElem)
        {
            global::IcCuiProfile* _CuiProfilePnt = _CuiProfile;
            global::IcCuiVersioned* pPnt = pElem.GetImpObj();
            global::Module1.icedUpdateVersion(_CuiProfilePnt, pPnt);
            System.GC.KeepAlive(this);
        }

        /**
         * <summary>
         * Update the version of this profile to the specified version.
         * </summary>
         */
        public unsafe int UpdateVersion(CuiVersion verType)
        {
            int result = global::Module1.icedUpdateVersion(_CuiProfile, (CUI_VERSION)(sbyte)verType);
            System.GC.KeepAlive(this);
            return result;
        }

        /**
         * <summary>
         * Mark the state of the workspace as modified
         * </summary>
         */
        public unsafe void OnWorkspaceModified()
        {
            global::Module1.icedOnWorkspaceModified(_CuiProfile);
            System.GC.KeepAlive(this);
        }

        /**
         * <summary>
         * Return what type of items are modified
         * </summary>
         */
        public unsafe CuiItems GetModified()
        {
            CUI_ITEMS result = global::Module1.icedGetModified(_CuiProfile);
            System.GC.KeepAlive(this);
            return (CuiItems)result;
        }

        /**
         * <summary>
         * Reset flag that indicate a CUI file has been modified.
         * </summary>
         */
        public unsafe void ClearModifiedState()
        {
            global::Module1.icedClearModifiedState(_CuiProfile);
            System.GC.KeepAlive(this);
        }

        /**
         * <summary>
         * Check if elements are fully loaded
         * </summary>
         */
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsFullyLoaded()
        {
            bool result = global::Module1.icedIsFullyLoaded(_CuiProfile);
            System.GC.KeepAlive(this);
            return result;
        }

        /**
         * <summary>
         * Check if user versions have changed.
         * </summary>
         */
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool CheckUserVersionChanged()
        {
            bool result = global::Module1.icedCheckUserVersionChanged(_CuiProfile);
            System.GC.KeepAlive(this);
            return result;
        }

        unsafe void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DetachCuiProfile();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
namespace NativeLayout
{
    [System.Runtime.CompilerServices.UnsafeValueType, System.Runtime.CompilerServices.NativeCppClass]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
    public struct NativeValue
    {
        private long m_Mypair;

        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void CopyAssign(NativeValue* target, NativeValue* source)
        {
            if (target != null)
            {
                global::Module1.cxx_set_basic_string_from_basic_string_unnamed_tag(target, source);
            }
        }
    }
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct IcString
{
    private long pRep;

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe void CopyFrom(IcString* target, IcString* source)
    {
        if (target != null)
        {
            global::Module1.cxx_set_IcString_from_IcString(target, source);
        }
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe void Release(IcString* target)
    {
        global::Module1.cxx_destroy_IcString(target);
    }
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdString
{
    private long pRep;

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe void Release(OdString* target)
    {
        global::Module1.odString_destroy(target);
    }
}
