using System;

namespace LanlaZa.Internal.Windows {
  public class CuiVersioned: CuiObject {
    // A pointer to the unmanaged CUI object.
    private unsafe IcCuiVersioned* _CuiVersioned;

    internal unsafe CuiVersioned() {
      _CuiVersioned = null;
    }

    internal unsafe CuiVersioned(IcCuiVersioned* cuiVersioned): base((IcCuiObject*)cuiVersioned) {
      _CuiVersioned = cuiVersioned;
    }

    /// <summary>
    /// Provides access to the unmanaged class.
    /// </summary>
    internal unsafe IcCuiVersioned* GetImpObj() {
      return _CuiVersioned;
    }

    protected override unsafe void Dispose(bool disposing) {
      try {
        if (disposing) {
          _CuiVersioned = null;
        }
      } finally {
        base.Dispose(disposing);
      }

    }
  }


  /// <summary>
  /// This class overrides access to or provides new implementation of certain methods in
  /// <see cref="MenuMacroBase"/>. If you do not see the <see cref="MenuMacroBase"/> member you are looking for here,
  /// consult the documentation for <see cref="MenuMacroBase"/> for access to that member.
  /// </summary>
  public class MenuMacroBase: CuiVersioned {
    /// <summary>
    /// Wrapper class for the C++ class IcMenuMacroBase
    /// </summary>

    // A pointer to the unmanaged MenuMacroBase object.
    private unsafe IcMenuMacroBase* _MenuMacroBase;

    internal unsafe MenuMacroBase() {
      _MenuMacroBase = null;
    }

    internal unsafe MenuMacroBase(IcMenuMacroBase* menuMacroBase): base((IcCuiVersioned*)menuMacroBase) {
      _MenuMacroBase = menuMacroBase;
    }

    /// <summary>
    /// Provides access to the unmanaged class.
    /// </summary>
    internal unsafe IcMenuMacroBase* GetImpObj() {
      return _MenuMacroBase;
    }

    protected override unsafe void Dispose(bool disposing) {
      try {
        if (disposing) {
          _MenuMacroBase = null;
        }
      } finally {
        base.Dispose(disposing);
      }
    }
  }


  /// <summary>
  /// This class overrides access to or provides new implementation of certain methods in
  /// <see cref="AppButton"/>. If you do not see the <see cref="AppButton"/> member you are looking for here,
  /// consult the documentation for <see cref="AppButton"/> for access to that member.
  /// </summary>
  public class AppButton: MenuMacroBase {
    /// <summary>
    /// Wrapper class for the C++ class IcAppButton
    /// </summary>

    // A pointer to the unmanaged AppButton object.
    private unsafe IcAppButton* _AppButton;

    internal unsafe AppButton(IcAppButton* appButton): base((IcMenuMacroBase*)appButton) {
      _AppButton = appButton;
    }

    /// <summary>
    /// Provides access to the unmanaged class.
    /// </summary>
    internal unsafe IcAppButton* GetImpObj() {
      return _AppButton;
    }

    protected override unsafe void Dispose(bool disposing) {
      try {
        if (disposing) {
          _AppButton = null;
        }
      }
      finally {
        base.Dispose(disposing);
      }
    }
  }


  /// <summary>
  /// This class overrides access to or provides new implementation of certain methods in
  /// <see cref="MenuPopItem"/>. If you do not see the <see cref="MenuPopItem"/> member you are looking for here,
  /// consult the documentation for <see cref="MenuPopItem"/> for access to that member.
  /// </summary>
  public partial class MenuPopItem: MenuMacroBase, IMenuItem {
    /// <summary>
    /// Wrapper class for the C++ class IcMenuPopItem
    /// </summary>

    // A pointer to the unmanaged MenuPopItem object.
    private unsafe IcMenuPopItem* _MenuPopItem;

    internal unsafe MenuPopItem(IcMenuPopItem* menuPopItem): base((IcMenuMacroBase*)menuPopItem) {
      _MenuPopItem = menuPopItem;
    }

    /// <summary>
    /// Provides access to the unmanaged class.
    /// </summary>
    internal unsafe IcMenuPopItem* GetImpObj() {
      return _MenuPopItem;
    }

    protected override unsafe void Dispose(bool disposing) {
      try {
        if (disposing) {
          _MenuPopItem = null;
        }
      } finally {
        base.Dispose(disposing);
      }
    }
  }


  /// <summary>
  /// This class overrides access to or provides new implementation of certain methods in
  /// <see cref="MenuCommandItem"/>. If you do not see the <see cref="MenuCommandItem"/> member you are looking for here,
  /// consult the documentation for <see cref="MenuCommandItem"/> for access to that member.
  /// </summary>
  public class MenuCommandItem: MenuMacroBase, IMenuItem {
    /// <summary>
    /// Wrapper class for the C++ class IcMenuCommandItem
    /// </summary>

    // A pointer to the unmanaged MenuCommandItem object.
    private unsafe IcMenuCommandItem* _MenuCommandItem;

    // Provides access to the unmanaged class.
    internal unsafe IcMenuCommandItem* GetImpObj() {
      return _MenuCommandItem;
    }

    protected override unsafe void Dispose(bool disposing) {
      try {
        if (disposing) {
          _MenuCommandItem = null;
        }
      } finally {
        base.Dispose(disposing);
      }
    }
  }


  /// <summary>
  /// This class overrides access to or provides new implementation of certain methods in
  /// <see cref="Menu"/>. If you do not see the <see cref="Menu"/> member you are looking for here,
  /// consult the documentation for <see cref="Menu"/> for access to that member.
  /// </summary>
  public class Menu: MenuPopItem {
    /// <summary>
    /// Wrapper class for the C++ class IcMenu
    /// </summary>

    // A pointer to the unmanaged Menu object.
    private unsafe IcMenu* _Menu;

    internal unsafe Menu(IcMenu* menu): base((IcMenuPopItem*)menu) {
      _Menu = menu;
    }

    // Provides access to the unmanaged class.
    internal unsafe IcMenu* GetImpObj() {
      return _Menu;
    }


    private unsafe IcMenuItem* GetMenuItemUnMdg(IMenuItem menu) {
      if (menu != null) {
        {
          Menu localMenu = menu as Menu;
          if (localMenu != null)
            return (IcMenuItem*)( localMenu)._Menu;
        }
        {
          MenuPopItem localMenuPopItem = menu as MenuPopItem;
          if (localMenuPopItem != null)
            return (IcMenuItem*)( localMenuPopItem).GetImpObj();
        }
        {
          MenuCommandItem localMenuCommandItem = menu as MenuCommandItem;
          if (localMenuCommandItem != null)
            return (IcMenuItem*)( localMenuCommandItem).GetImpObj();
        }

        return null;
      }
      else {
        GC.KeepAlive(this);
        return null;
      }
    }

    /// <summary>
    /// determines whether the menu contains visible items from the given list
    ///
    /// lflgVisibility [Required] : Visiblity flags to match against
    /// returns                  : True if menu contains visible items and False otherwise
    /// </summary>
    public unsafe bool ContainsVisibleItems(System.Int32 lflgVisibility) {
      {
        bool value = (bool)CuiModule.CuiMenu_ContainsVisibleItems(_Menu, ((ulong)lflgVisibility));
        GC.KeepAlive(this);
        return value;
      }
    }


    /// <summary>
    /// Returns whether the menu contains a MenuCommandItem with the specified KeyCombo.  This is useful for checking to see
    /// if a particular key sequence is valid.
    /// </summary>
    /// <param name="value">KeyCombo to match</param>
    public unsafe bool ContainsKeyCombo(System.Int32 value) {
      {
        bool result = (bool)CuiModule.CuiMenu_ContainsKeyCombo(_Menu, ((uint)value));
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// True if menu is a context menu and False otherwise
    /// </summary>
    public static unsafe bool IsContextMenu(Menu menuItem) {
      {
        return (bool)CuiModule.CuiMenu_IsContextMenu(menuItem._Menu);
      }
    }

    /// <summary>
    /// True if menu is a Rx-Modify menu and False otherwise
    /// </summary>
    public static unsafe bool IsModifyMenu(Menu menuItem) {
      {
        return (bool)CuiModule.CuiMenu_IsModifyMenu(menuItem._Menu);
      }
    }

    /// <summary>
    /// True if menu is an OSNAP menu and False otherwise
    /// </summary>
    public static unsafe bool IsOSnapMenu(Menu menuItem) {
      {
        return (bool)CuiModule.CuiMenu_IsOSnapMenu(menuItem._Menu);
      }
    }

    /// <summary>
    /// True if it's a Window menu
    /// </summary>
    public static unsafe bool IsWindowMenu(Menu menuItem) {
      {
        return (bool)CuiModule.CuiMenu_IsWindowMenu(menuItem._Menu);
      }
    }

    protected override unsafe void Dispose(bool disposing) {
      try {
        if (disposing) {
          _Menu = null;
        }
      } finally {
        base.Dispose(disposing);
      }
    }
  }


  public class IconicMenuMacroBase: MenuMacroBase {
    /// <summary>
    /// Wrapper class for the C++ class IcIconicMenuMacroBase
    /// </summary>

    // A pointer to the unmanaged IconicMenuMacroBase object.
    private unsafe IcIconicMenuMacroBase* _IconicMenuMacroBase;

    internal unsafe IconicMenuMacroBase() {
      _IconicMenuMacroBase = null;
    }

    internal unsafe IconicMenuMacroBase(IcIconicMenuMacroBase* iconicMenuMacroBase): base((IcMenuMacroBase*)iconicMenuMacroBase) {
      _IconicMenuMacroBase = iconicMenuMacroBase;
    }

    /// <summary>
    /// Provides access to the unmanaged class.
    /// </summary>
    internal unsafe IcIconicMenuMacroBase* GetImpObj() {
      return _IconicMenuMacroBase;
    }

    protected override unsafe void Dispose(bool disposing) {
      try {
        if (disposing) {
          _IconicMenuMacroBase = null;
        }
      } finally {
        base.Dispose(disposing);
      }
    }
  }


  /// <summary>
  /// This class overrides access to or provides new implementation of certain methods in
  /// <see cref="ToolbarHolderItem"/>. If you do not see the <see cref="ToolbarHolderItem"/> member you are looking for here,
  /// consult the documentation for <see cref="ToolbarHolderItem"/> for access to that member.
  /// </summary>
  public partial class ToolbarHolderItem: IconicMenuMacroBase, IToolbarItem {
    /// <summary>
    /// Wrapper class for the C++ class IcToolbarHolderItem
    /// </summary>

    // A pointer to the unmanaged ToolbarHolderItem object.
    private unsafe IcToolbarHolderItem* _ToolbarHolderItem;

    internal unsafe ToolbarHolderItem(IcToolbarHolderItem* toolbarHolderItem): base((IcIconicMenuMacroBase*)toolbarHolderItem) {
      _ToolbarHolderItem = toolbarHolderItem;
    }

    /// <summary>
    /// Provides access to the unmanaged class.
    /// </summary>
    internal unsafe IcToolbarHolderItem* GetImpObj() {
      return _ToolbarHolderItem;
    }

    protected override unsafe void Dispose(bool disposing) {
      try {
        if (disposing) {
          _ToolbarHolderItem = null;
        }
      } finally {
        base.Dispose(disposing);
      }
    }
  }


  /// <summary>
  /// This class overrides access to or provides new implementation of certain methods in
  /// <see cref="Toolbar"/>. If you do not see the <see cref="Toolbar"/> member you are looking for here,
  /// consult the documentation for <see cref="Toolbar"/> for access to that member.
  /// </summary>
  public class Toolbar: ToolbarHolderItem {
    /// <summary>
    /// Wrapper class for the C++ class IcToolbar
    /// </summary>

    // A pointer to the unmanaged Toolbar object.
    private unsafe IcToolbar* _Toolbar;

    internal unsafe Toolbar(IcToolbar* toolbar): base((IcToolbarHolderItem*)toolbar) {
      _Toolbar = toolbar;
    }

    /// <summary>
    /// Provides access to the unmanaged class.
    /// </summary>
    internal unsafe IcToolbar* GetImpObj() {
      return _Toolbar;
    }

    private static unsafe IcToolbarItem* GetToolbarItemUnMdg(IToolbarItem toolbar) {
      if (toolbar != null) {
        {
          Toolbar localToolbar = toolbar as Toolbar;
          if (localToolbar != null)
            return (IcToolbarItem*)( localToolbar)._Toolbar;
        }
        {
          ToolbarHolderItem localToolbarHolderItem = toolbar as ToolbarHolderItem;
          if (localToolbarHolderItem != null)
            return (IcToolbarItem*)( localToolbarHolderItem).GetImpObj();
        }

        return null;
      }
      else
        return null;
    }


    /// <summary>
    /// determines whether the toolbar contains visible items from the given list
    ///
    /// lflgVisibility [Required] : Visiblity flags to match against
    /// returns                  : True if toolbar contains visible items and False otherwise
    /// </summary>
    public unsafe bool ContainsVisibleItems(System.Int32 lflgVisibility) {
      {
        bool value = (bool)CuiModule.CuiToolbar_ContainsVisibleItems(_Toolbar, ((ulong)lflgVisibility));
        GC.KeepAlive(this);
        return value;
      }
    }


    /// <summary>
    /// determines whether the toolbar should be displayed for the given list of visiblity flags
    ///
    /// lflgVisibility [Required] : Visiblity flags to match against
    /// Returns                  : True if the toolbar can be displayed, False otherwise
    /// </summary>
    public unsafe bool CanShow(System.Int32 lflgVisibility) {
      {
        bool value = (bool)CuiModule.CuiToolbar_CanShow(_Toolbar, ((ulong)lflgVisibility));
        GC.KeepAlive(this);
        return value;
      }
    }

    protected override unsafe void Dispose(bool disposing) {
      try {
        if (disposing) {
          _Toolbar = null;
        }
      } finally {
        base.Dispose(disposing);
      }
    }
  }


  /// <summary>
  /// This class overrides access to or provides new implementation of certain methods in
  /// <see cref="MenuMacro"/>. If you do not see the <see cref="MenuMacro"/> member you are looking for here,
  /// consult the documentation for <see cref="MenuMacro"/> for access to that member.
  /// </summary>
  public class MenuMacro: IconicMenuMacroBase {
    /// <summary>
    /// Wrapper class for the C++ class IcMenuMacro
    /// </summary>

    // A pointer to the unmanaged MenuMacro object.
    private unsafe IcMenuMacro* _MenuMacro;

    internal unsafe MenuMacro(IcMenuMacro* menuMacro): base((IcIconicMenuMacroBase*)menuMacro) {
      _MenuMacro = menuMacro;
    }

    // Provides access to the unmanaged class.
    internal unsafe IcMenuMacro* GetImpObj() {
      return _MenuMacro;
    }

    protected override unsafe void Dispose(bool disposing) {
      try {
        if (disposing) {
          _MenuMacro = null;
        }
      } finally {
        base.Dispose(disposing);
      }
    }
  }


  public class RibbonRowItem: CuiObject, IRibbonRowItem {
    /// <summary>
    /// Wrapper class for the C++ class IcRibbonRowItem
    /// </summary>

    // A pointer to the unmanaged RibbonRowItem object.
    private unsafe IcRibbonRowItem* _RibbonRowItem;

    /// <summary>
    /// Constructor
    /// </summary>
    internal unsafe RibbonRowItem(IcRibbonRowItem* ribbonRowItem): base((IcCuiObject*)ribbonRowItem) {
      _RibbonRowItem = ribbonRowItem;
    }

    /// <summary>
    /// Provides access to the unmanaged class.
    /// </summary>
    internal unsafe IcRibbonRowItem* GetImpObj() {
      return _RibbonRowItem;
    }

    protected override unsafe void Dispose(bool disposing) {
      try {
        if (disposing) {
          _RibbonRowItem = null;
        }
      } finally {
        base.Dispose(disposing);
      }
    }
  }


  public class RibbonRow: CuiObject {
    /// <summary>
    /// Wrapper class for the C++ class IcRibbonRow
    /// </summary>

    // A pointer to the unmanaged RibbonRow object.
    private unsafe IcRibbonRow* _RibbonRow;

    /// <summary>
    /// Constructor
    /// </summary>
    internal unsafe RibbonRow(IcRibbonRow* ribbonRow): base((IcCuiObject*)ribbonRow) {
      _RibbonRow = ribbonRow;
    }

    // Provides access to the unmanaged class.
    internal unsafe IcRibbonRow* GetImpObj() {
      return _RibbonRow;
    }

    /// <summary>
    /// Insert a new Item in the Row
    /// </summary>
    /// <param name="pItem">Item to insert in the Row</param>
    /// <param name="pInsertAfterItem">if NULL insert at the front  otherwise after the specified Item</param>
    public unsafe IRibbonRowItem Insert(IRibbonRowItem pItem, IRibbonRowItem pInsertAfterItem) {
      {
        IcRibbonRow* impObj_ = _RibbonRow;
        IcRibbonRowItem* p_1 = CuiProfile.GetIRibbonRowItemUnMdg(pInsertAfterItem);
        IcRibbonRowItem* p_2 = CuiProfile.GetIRibbonRowItemUnMdg(pItem);
        IcRibbonRowItem* value = (IcRibbonRowItem*)CuiModule.CuiRibbonRow_Insert(impObj_, p_2, p_1);
        if (value != null) {
          IRibbonRowItem returnValue = CuiProfile.GetIRibbonRowItem(value);
          GC.KeepAlive(this);
          return returnValue;
        }
        else {
          GC.KeepAlive(this);
          return null;
        }
      }
    }

    /// <summary>
    /// Delete Item from the Row
    ///
    /// pItem   : Item to Remove
    /// returns :  True if the Item is remove False Otherwise
    /// </summary>
    public unsafe bool Delete(IRibbonRowItem pItem) {
      IcRibbonRow* impObj_ = _RibbonRow;
      bool value;
      IcRibbonRowItem* p_1 = CuiProfile.GetIRibbonRowItemUnMdg(pItem);
      value = (bool)CuiModule.CuiRibbonRow_Delete(impObj_, p_1);
      GC.KeepAlive(this);
      return value;
    }


    /// <summary>
    /// determines whether the Row contains visible items from the given list
    ///
    /// lflgVisibility [Required] : Visiblity flags to match against
    /// returns                  : True if Row contains visible items and False otherwise
    /// </summary>
    public unsafe bool ContainsVisibleItems(System.Int32 lflgVisibility) {
      {
        bool value = (bool)CuiModule.CuiRibbonRow_ContainsVisibleItems(_RibbonRow, ((ulong)lflgVisibility));
        GC.KeepAlive(this);
        return value;
      }
    }

    protected override unsafe void Dispose(bool disposing) {
      try {
        if (disposing) {
          _RibbonRow = null;
        }
      } finally {
        base.Dispose(disposing);
      }
    }
  }


  /// <summary>
  /// This class overrides access to or provides new implementation of certain methods in
  /// <see cref="RibbonPanel"/>. If you do not see the <see cref="RibbonPanel"/> member you are looking for here,
  /// consult the documentation for <see cref="RibbonPanel"/> for access to that member.
  /// </summary>
  public class RibbonPanel: MenuMacroBase {
    /// <summary>
    /// Wrapper class for the C++ class IcRibbonPanel
    /// </summary>

    // A pointer to the unmanaged RibbonPanel object.
    private unsafe IcRibbonPanel* _RibbonPanel;

    /// <summary>
    /// Constructor
    /// </summary>
    internal unsafe RibbonPanel(IcRibbonPanel* ribbonPanel): base((IcMenuMacroBase*)ribbonPanel) {
      _RibbonPanel = ribbonPanel;
    }

    // Provides access to the unmanaged class.
    internal unsafe IcRibbonPanel* GetImpObj() {
      return _RibbonPanel;
    }

    /// <summary>
    /// Delete Row from the Panel
    ///
    /// pRow    : Row to Remove
    /// returns :  True if the Row is remove False Otherwise
    /// </summary>
    public unsafe bool Delete(RibbonRow pRow) {
      IcRibbonPanel* impObj_ = _RibbonPanel;
      bool value;
      IcRibbonRow* p_1 = pRow.GetImpObj();
      value = (bool)CuiModule.CuiRibbonPanel_Delete(impObj_, p_1);
      GC.KeepAlive(this);
      return value;
    }

    /// <summary>
    /// Insert a new Row in the Panel
    /// </summary>
    /// <param name="pRow">Row to insert in the Panel</param>
    /// <param name="pInsertAfterRow">if NULL insert at the front  otherwise after the specified Row</param>
    public unsafe RibbonRow Insert(RibbonRow pRow, RibbonRow pInsertAfterRow) {
      {
        IcRibbonPanel* impObj_ = _RibbonPanel;
        IcRibbonRow* p_1 = pInsertAfterRow != null ? pInsertAfterRow.GetImpObj() : null;
        IcRibbonRow* p_2 = pRow.GetImpObj();
        IcRibbonRow* _value = (IcRibbonRow*)CuiModule.CuiRibbonPanel_Insert(impObj_, p_2, p_1);
        if (_value != null) {
          GC.KeepAlive(this);
          return new RibbonRow(_value);
        }
        else
          return null;
      }
    }

    /// <summary>
    /// determines whether the Panel contains visible items from the given list
    ///
    /// lflgVisibility [Required] : Visiblity flags to match against
    /// returns                  : True if Panel contains visible items and False otherwise
    /// </summary>
    public unsafe bool ContainsVisibleItems(System.Int32 lflgVisibility) {
      {
        bool value = (bool)CuiModule.CuiRibbonPanel_ContainsVisibleItems(_RibbonPanel, ((ulong)lflgVisibility));
        GC.KeepAlive(this);
        return value;
      }
    }


    /// <summary>
    /// false if there is no expander on the right side of the ribbon pannel
    /// </summary>
    public unsafe bool HasExpander() {
      {
        bool value = (bool)CuiModule.CuiRibbonPanel_HasExpander(_RibbonPanel);
        GC.KeepAlive(this);
        return value;
      }
    }

    protected override unsafe void Dispose(bool disposing) {
      try {
        if (disposing) {
          _RibbonPanel = null;
        }
      } finally {
        base.Dispose(disposing);
      }
    }
  }


  /// <summary>
  /// This class overrides access to or provides new implementation of certain methods in
  /// <see cref="RibbonTab"/>. If you do not see the <see cref="RibbonTab"/> member you are looking for here,
  /// consult the documentation for <see cref="RibbonTab"/> for access to that member.
  /// </summary>
  public class RibbonTab: MenuMacroBase {
    /// <summary>
    /// Wrapper class for the C++ class IcRibbonTab
    /// </summary>

    // A pointer to the unmanaged RibbonTab object.
    private unsafe IcRibbonTab* _RibbonTab;

    /// <summary>
    /// Constructor
    /// </summary>
    internal unsafe RibbonTab(IcRibbonTab* ribbonTab): base((IcMenuMacroBase*)ribbonTab) {
      _RibbonTab = ribbonTab;
    }

    // Provides access to the unmanaged class.
    internal unsafe IcRibbonTab* GetImpObj() {
      return _RibbonTab;
    }

    /// <summary>
    /// determines whether the Tab contains visible items from the given list
    ///
    /// lflgVisibility [Required] : Visiblity flags to match against
    /// returns                  : True if Tab contains visible items and False otherwise
    /// </summary>
    public unsafe bool ContainsVisibleItems(System.Int32 lflgVisibility) {
      {
        bool value = (bool)CuiModule.CuiRibbonTab_ContainsVisibleItems(_RibbonTab, ((ulong)lflgVisibility));
        GC.KeepAlive(this);
        return value;
      }
    }

    protected override unsafe void Dispose(bool disposing) {
      try {
        if (disposing) {
          _RibbonTab = null;
        }
      } finally {
        base.Dispose(disposing);
      }
    }

    // Enumerates the possible Tab displays.

    public enum TabDisplayType {
      /// <summary>
      /// The default display type of the Tab; that is,
      /// each Tab is displayed separately.
      /// </summary>
      Default = 0,

      /// <summary>
      /// All ribbon items from multiple Tabs are merged into a single Tab.
      /// </summary>
      Merged = 1,
    }
  }


  public class RibbonTabSelector: CuiVersioned {
    // A pointer to the unmanaged RibbonTabSelector object.
    private unsafe IcRibbonTabSelector* _RibbonTabSelector;

    /// <summary>
    /// Constructor
    /// </summary>
    internal unsafe RibbonTabSelector(IcRibbonTabSelector* ribbonTabSelector): base((IcCuiVersioned*)ribbonTabSelector) {
      _RibbonTabSelector = ribbonTabSelector;
    }

    // Provides access to the unmanaged class.
    internal unsafe IcRibbonTabSelector* GetImpObj() {
      return _RibbonTabSelector;
    }

    protected override unsafe void Dispose(bool disposing) {
      try {
        if (disposing) {
          _RibbonTabSelector = null;
        }
      } finally {
        base.Dispose(disposing);
      }
    }
  }


  /// <summary>
  /// WsItem class
  /// </summary>
  public class WsItem: CuiObject {
    /// <summary>
    /// Wrapper class for the C++ class IcWsItem
    /// </summary>

    // A pointer to the unmanaged WsItem object.
    private unsafe IcWsItem* _WsItem;

    internal unsafe WsItem(IcWsItem* wsItem): base((IcCuiObject*)wsItem) {
      _WsItem = wsItem;
    }

    // Provides access to the unmanaged class.
    internal unsafe IcWsItem* GetImpObj() {
      return _WsItem;
    }

    protected override unsafe void Dispose(bool disposing) {
      try {
        if (disposing) {
          _WsItem = null;
        }
      } finally {
        base.Dispose(disposing);
      }
    }
  }


  /// <summary>
  /// WsMenu class
  /// </summary>
  public class WsMenu: WsItem {
    /// <summary>
    /// Wrapper class for the C++ class IcWsMenu
    /// </summary>

    // A pointer to the unmanaged WsMenu object.
    private unsafe IcWsMenu* _WsMenu;

    internal unsafe WsMenu(IcWsMenu* wsMenu): base((IcWsItem*)wsMenu) {
      _WsMenu = wsMenu;
    }

    // Provides access to the unmanaged class.
    internal unsafe IcWsMenu* GetImpObj() {
      return _WsMenu;
    }

    /// <summary>
    /// Copies the modified state of the given menu into this workspace menu, keeping the structure (and any unmodified items) of this
    /// workspace menu. This function is for the workspace Save command.
    ///
    /// pMenu
    ///             [in]     The active menu to update this workspace menu with.
    /// </summary>
    public unsafe void Update(Menu pMenu) {
      {
        IcWsMenu* impObj_ = _WsMenu;
        IcMenu* p_1 = pMenu.GetImpObj();
        CuiModule.CuiWsMenu_Update(impObj_, p_1);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Copies the modified state of the given menu into this workspace menu, completely discarding the structure of this workspace
    /// menu. This function is for the workspace Save As command.
    ///
    /// pMenu
    ///             [in]     The active menu to update this workspace menu with.
    /// </summary>
    public unsafe void UpdateFrom(Menu pMenu) {
      {
        IcWsMenu* impObj_ = _WsMenu;
        IcMenu* p_1 = pMenu.GetImpObj();
        CuiModule.CuiWsMenu_UpdateFrom(impObj_, p_1);
        GC.KeepAlive(this);
      }
    }

    protected override unsafe void Dispose(bool disposing) {
      try {
        if (disposing) {
          _WsMenu = null;
        }
      } finally {
        base.Dispose(disposing);
      }
    }
  }


  /// <summary>
  /// WsToolbar class
  /// </summary>
  public class WsToolbar: WsItem {
    /// <summary>
    /// Wrapper class for the C++ class IcWsToolbar
    /// </summary>

    // A pointer to the unmanaged WsToolbar object.
    private unsafe IcWsToolbar* _WsToolbar;

    internal unsafe WsToolbar(IcWsToolbar* wsToolbar): base((IcWsItem*)wsToolbar) {
      _WsToolbar = wsToolbar;
    }

    // Provides access to the unmanaged class.
    internal unsafe IcWsToolbar* GetImpObj() {
      return _WsToolbar;
    }

    /// <summary>
    /// Copies the modified state of the given toolbar into this workspace toolbar, keeping the structure (and any unmodified items) of this
    /// workspace toolbar. This function is for the workspace Save command.
    ///
    /// pToolbar
    ///             [in]     The active toolbar to update this workspace toolbar with.
    /// </summary>
    public unsafe void Update(Toolbar pToolbar) {
      {
        IcWsToolbar* impObj_ = _WsToolbar;
        IcToolbar* p_1 = pToolbar.GetImpObj();
        CuiModule.CuiWsToolbar_Update(impObj_, p_1);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Copies the modified state of the given toolbar into this workspace toolbar, completely discarding the structure of this workspace
    /// toolbar. This function is for the workspace Save As command.
    ///
    /// pToolbar
    ///             [in]     The active toolbar to update this workspace toolbar with.
    /// </summary>
    public unsafe void UpdateFrom(Toolbar pToolbar) {
      {
        IcWsToolbar* impObj_ = _WsToolbar;
        IcToolbar* p_1 = pToolbar.GetImpObj();
        CuiModule.CuiWsToolbar_UpdateFrom(impObj_, p_1);
        GC.KeepAlive(this);
      }
    }

    protected override unsafe void Dispose(bool disposing) {
      try {
        if (disposing) {
          _WsToolbar = null;
        }
      } finally {
        base.Dispose(disposing);
      }
    }
  }


  /// <summary>
  /// WsRibbonPanel class
  /// </summary>
  public class WsRibbonPanel: WsItem {
    /// <summary>
    /// Wrapper class for the C++ class IcWsRibbonPanel
    /// </summary>

    // A pointer to the unmanaged WsRibbonPanel object.
    private unsafe IcWsRibbonPanel* _WsRibbonPanel;

    internal unsafe WsRibbonPanel(IcWsRibbonPanel* wsRibbonPanel): base((IcWsItem*)wsRibbonPanel) {
      _WsRibbonPanel = wsRibbonPanel;
    }

    // Provides access to the unmanaged class.
    internal unsafe IcWsRibbonPanel* GetImpObj() {
      return _WsRibbonPanel;
    }

    /// <summary>
    /// Copies the modified state of the given Panel into this workspace Panel , keeping the structure (and any unmodified items) of this
    /// workspace Panel . This function is for the workspace Save command.
    ///
    /// pPanel
    ///             [in]     The active Panel to update this workspace Panel with.
    /// </summary>
    public unsafe void Update(RibbonPanel pPanel) {
      {
        IcWsRibbonPanel* impObj_ = _WsRibbonPanel;
        IcRibbonPanel* p_1 = pPanel.GetImpObj();
        CuiModule.CuiWsRibbonPanel_Update(impObj_, p_1);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Copies the modified state of the given Panel into this workspace Panel , completely discarding the structure of this workspace
    /// Panel . This function is for the workspace Save As command.
    ///
    /// pPanel
    ///             [in]     The active Panel to update this workspace Panel with.
    /// </summary>
    public unsafe void UpdateFrom(RibbonPanel pPanel) {
      {
        IcWsRibbonPanel* impObj_ = _WsRibbonPanel;
        IcRibbonPanel* p_1 = pPanel.GetImpObj();
        CuiModule.CuiWsRibbonPanel_UpdateFrom(impObj_, p_1);
        GC.KeepAlive(this);
      }
    }

    protected override unsafe void Dispose(bool disposing) {
      try {
        if (disposing) {
          _WsRibbonPanel = null;
        }
      } finally {
        base.Dispose(disposing);
      }
    }
  }


  /// <summary>
  /// WsRibbonTab class
  /// </summary>
  public class WsRibbonTab: WsItem {
    /// <summary>
    /// Wrapper class for the C++ class IcWsRibbonTab
    /// </summary>

    // A pointer to the unmanaged WsRibbonTab object.
    private unsafe IcWsRibbonTab* _WsRibbonTab;

    internal unsafe WsRibbonTab(IcWsRibbonTab* wsRibbonTab): base((IcWsItem*)wsRibbonTab) {
      _WsRibbonTab = wsRibbonTab;
    }

    // Provides access to the unmanaged class.
    internal unsafe IcWsRibbonTab* GetImpObj() {
      return _WsRibbonTab;
    }

    /// <summary>
    /// Copies the modified state of the given Tab into this workspace Tab , keeping the structure (and any unmodified items) of this
    /// workspace Tab . This function is for the workspace Save command.
    ///
    /// pTab
    ///             [in]     The active Tab to update this workspace Tab with.
    /// </summary>
    public unsafe void Update(RibbonTab pTab) {
      {
        IcWsRibbonTab* impObj_ = _WsRibbonTab;
        IcRibbonTab* p_1 = pTab.GetImpObj();
        CuiModule.CuiWsRibbonTab_Update(impObj_, p_1);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Copies the modified state of the given Tab into this workspace Tab , completely discarding the structure of this workspace
    /// Tab . This function is for the workspace Save As command.
    ///
    /// pTab
    ///             [in]     The active Tab to update this workspace Tab with.
    /// </summary>
    public unsafe void UpdateFrom(RibbonTab pTab) {
      {
        IcWsRibbonTab* impObj_ = _WsRibbonTab;
        IcRibbonTab* p_1 = pTab.GetImpObj();
        CuiModule.CuiWsRibbonTab_UpdateFrom(impObj_, p_1);
        GC.KeepAlive(this);
      }
    }

    protected override unsafe void Dispose(bool disposing) {
      try {
        if (disposing) {
          _WsRibbonTab = null;
        }
      } finally {
        base.Dispose(disposing);
      }
    }
  }


  /// <summary>
  /// This class overrides access to or provides new implementation of certain methods in
  /// <see cref="QuickAccessToolbar"/>. If you do not see the <see cref="QuickAccessToolbar"/> member you are looking for here,
  /// consult the documentation for <see cref="QuickAccessToolbar"/> for access to that member.
  /// </summary>
  public class QuickAccessToolbar: MenuMacroBase {
    /// <summary>
    /// Wrapper class for the C++ class IcQuickAccessToolbar
    /// </summary>

    // A pointer to the unmanaged QuickAccessToolbar object.
    private unsafe IcQuickAccessToolbar* _QuickAccessToolbar;

    internal unsafe QuickAccessToolbar(IcQuickAccessToolbar* quickAccessToolbar): base((IcMenuMacroBase*)quickAccessToolbar) {
      _QuickAccessToolbar = quickAccessToolbar;
    }

    // Provides access to the unmanaged class.
    internal unsafe IcQuickAccessToolbar* GetImpObj() {
      return _QuickAccessToolbar;
    }

    protected override unsafe void Dispose(bool disposing) {
      try {
        if (disposing) {
          _QuickAccessToolbar = null;
        }
      } finally {
        base.Dispose(disposing);
      }
    }
  }


  /// <summary>
  /// WsQat class
  /// </summary>
  public class WsQat: WsItem {
    /// <summary>
    /// Wrapper class for the C++ class IcWsQat
    /// </summary>

    // A pointer to the unmanaged WsQat object.
    private unsafe IcWsQat* _WsQat;

    internal unsafe WsQat(IcWsQat* wsQat): base((IcWsItem*)wsQat) {
      _WsQat = wsQat;
    }

    // Provides access to the unmanaged class.
    internal unsafe IcWsQat* GetImpObj() {
      return _WsQat;
    }

    /// <summary>
    /// Copies the modified state of the given QuickAccessToolbar into this workspace QuickAccessToolbar, keeping the structure (and any unmodified items) of this
    /// workspace QuickAccessToolbar. This function is for the workspace Save command.
    ///
    /// pQat
    ///             [in]     The active QuickAccessToolbar to update this workspace QuickAccessToolbar with.
    /// </summary>
    public unsafe void Update(QuickAccessToolbar pQat) {
      {
        IcWsQat* impObj_ = _WsQat;
        IcQuickAccessToolbar* p_1 = pQat.GetImpObj();
        CuiModule.CuiWsQat_Update(impObj_, p_1);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Copies the modified state of the given QuickAccessToolbar into this workspace QuickAccessToolbar, completely discarding the structure of this workspace
    /// toolbar. This function is for the workspace Save As command.
    ///
    /// pQat
    ///             [in]     The active QuickAccessToolbar to update this workspace QuickAccessToolbar with.
    /// </summary>
    public unsafe void UpdateFrom(QuickAccessToolbar pQat) {
      {
        IcWsQat* impObj_ = _WsQat;
        IcQuickAccessToolbar* p_1 = pQat.GetImpObj();
        CuiModule.CuiWsQat_UpdateFrom(impObj_, p_1);
        GC.KeepAlive(this);
      }
    }

    protected override unsafe void Dispose(bool disposing) {
      try {
        if (disposing) {
          _WsQat = null;
        }
      } finally {
        base.Dispose(disposing);
      }
    }
  }
}
