/*
 * Stand-in for the host's native side: the native functions and data the LanlaZa wrappers call
 * (the CUI module of the host). None is needed by a job yet, so each throws NotSupportedException with its name.
 */
using System;

internal static unsafe class CuiModule
{
    internal static bool CuiMenu_ContainsKeyCombo(global::IcMenu* a0, uint a1) { throw new NotSupportedException("CuiMenu_ContainsKeyCombo"); }
    internal static bool CuiMenu_ContainsVisibleItems(global::IcMenu* a0, ulong a1) { throw new NotSupportedException("CuiMenu_ContainsVisibleItems"); }
    internal static bool CuiMenu_IsContextMenu(global::IcMenu* a0) { throw new NotSupportedException("CuiMenu_IsContextMenu"); }
    internal static bool CuiMenu_IsModifyMenu(global::IcMenu* a0) { throw new NotSupportedException("CuiMenu_IsModifyMenu"); }
    internal static bool CuiMenu_IsOSnapMenu(global::IcMenu* a0) { throw new NotSupportedException("CuiMenu_IsOSnapMenu"); }
    internal static bool CuiMenu_IsWindowMenu(global::IcMenu* a0) { throw new NotSupportedException("CuiMenu_IsWindowMenu"); }
    internal static bool CuiRibbonPanel_ContainsVisibleItems(global::IcRibbonPanel* a0, ulong a1) { throw new NotSupportedException("CuiRibbonPanel_ContainsVisibleItems"); }
    internal static bool CuiRibbonPanel_Delete(global::IcRibbonPanel* a0, global::IcRibbonRow* a1) { throw new NotSupportedException("CuiRibbonPanel_Delete"); }
    internal static bool CuiRibbonPanel_HasExpander(global::IcRibbonPanel* a0) { throw new NotSupportedException("CuiRibbonPanel_HasExpander"); }
    internal static global::IcRibbonRow* CuiRibbonPanel_Insert(global::IcRibbonPanel* a0, global::IcRibbonRow* a1, global::IcRibbonRow* a2) { throw new NotSupportedException("CuiRibbonPanel_Insert"); }
    internal static bool CuiRibbonRow_ContainsVisibleItems(global::IcRibbonRow* a0, ulong a1) { throw new NotSupportedException("CuiRibbonRow_ContainsVisibleItems"); }
    internal static bool CuiRibbonRow_Delete(global::IcRibbonRow* a0, global::IcRibbonRowItem* a1) { throw new NotSupportedException("CuiRibbonRow_Delete"); }
    internal static global::IcRibbonRowItem* CuiRibbonRow_Insert(global::IcRibbonRow* a0, global::IcRibbonRowItem* a1, global::IcRibbonRowItem* a2) { throw new NotSupportedException("CuiRibbonRow_Insert"); }
    internal static bool CuiRibbonTab_ContainsVisibleItems(global::IcRibbonTab* a0, ulong a1) { throw new NotSupportedException("CuiRibbonTab_ContainsVisibleItems"); }
    internal static bool CuiToolbar_CanShow(global::IcToolbar* a0, ulong a1) { throw new NotSupportedException("CuiToolbar_CanShow"); }
    internal static bool CuiToolbar_ContainsVisibleItems(global::IcToolbar* a0, ulong a1) { throw new NotSupportedException("CuiToolbar_ContainsVisibleItems"); }
    internal static void CuiWsMenu_Update(global::IcWsMenu* a0, global::IcMenu* a1) { throw new NotSupportedException("CuiWsMenu_Update"); }
    internal static void CuiWsMenu_UpdateFrom(global::IcWsMenu* a0, global::IcMenu* a1) { throw new NotSupportedException("CuiWsMenu_UpdateFrom"); }
    internal static void CuiWsQat_Update(global::IcWsQat* a0, global::IcQuickAccessToolbar* a1) { throw new NotSupportedException("CuiWsQat_Update"); }
    internal static void CuiWsQat_UpdateFrom(global::IcWsQat* a0, global::IcQuickAccessToolbar* a1) { throw new NotSupportedException("CuiWsQat_UpdateFrom"); }
    internal static void CuiWsRibbonPanel_Update(global::IcWsRibbonPanel* a0, global::IcRibbonPanel* a1) { throw new NotSupportedException("CuiWsRibbonPanel_Update"); }
    internal static void CuiWsRibbonPanel_UpdateFrom(global::IcWsRibbonPanel* a0, global::IcRibbonPanel* a1) { throw new NotSupportedException("CuiWsRibbonPanel_UpdateFrom"); }
    internal static void CuiWsRibbonTab_Update(global::IcWsRibbonTab* a0, global::IcRibbonTab* a1) { throw new NotSupportedException("CuiWsRibbonTab_Update"); }
    internal static void CuiWsRibbonTab_UpdateFrom(global::IcWsRibbonTab* a0, global::IcRibbonTab* a1) { throw new NotSupportedException("CuiWsRibbonTab_UpdateFrom"); }
    internal static void CuiWsToolbar_Update(global::IcWsToolbar* a0, global::IcToolbar* a1) { throw new NotSupportedException("CuiWsToolbar_Update"); }
    internal static void CuiWsToolbar_UpdateFrom(global::IcWsToolbar* a0, global::IcToolbar* a1) { throw new NotSupportedException("CuiWsToolbar_UpdateFrom"); }
}
