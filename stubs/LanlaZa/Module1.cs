/*
 * Stand-in for the host's native side: the native functions and data the LanlaZa wrappers call
 * (members of Module1). What no job reaches throws NotSupportedException with its name (what a job
 * reaches is in the other files of this folder);
 * the raw-memory entries (@new, delete, odrxFree) are real unmanaged memory (Engine.Native).
 */
using System;

internal unsafe partial class Module1
{
    internal static ulong __exit_list_size_app_domain;
    internal static delegate*<void>* __onexitbegin_app_domain;
    internal static delegate*<void>* __onexitend_app_domain;
    internal static global::__scrt_native_startup_state __scrt_current_native_startup_state;
    internal static uint __scrt_native_dllmain_reason;
    internal static int bzg;
    internal static global::b.Progress bzi;
    internal static global::b.Progress bzk;
    internal static bool bzl;
    internal static bool bzn;
    internal static int bzo;
    internal static int bzp;
    internal static bool bzq;
    internal static bool bzr;
    internal static global::b.Progress bzs;
    internal static bool bzt;
    internal static global::b.Progress bzu;
    internal static delegate*<void>* caf;
    internal static ulong cag;
    internal static sbyte* cah;
    internal static int cai;
    internal static delegate*<void>* caj;
    internal static global::OdRxClass* menuContextClass;
    internal static global::OdRxModule* moduleInstance;

    internal static void AtExitCleanup() { throw new NotSupportedException("AtExitCleanup"); }
    internal static void ___CxxCallUnwindDelDtor(delegate*<void*, void> a0, void* a1) { throw new NotSupportedException("___CxxCallUnwindDelDtor"); }
    internal static void _app_exit_callback() { throw new NotSupportedException("_app_exit_callback"); }
    internal static void _atexit_m(delegate*<void> a0) { throw new NotSupportedException("_atexit_m"); }
    internal static void _cexit() { throw new NotSupportedException("_cexit"); }
    internal static void _exit_callback() { throw new NotSupportedException("_exit_callback"); }
    internal static void* @new(ulong a0) => global::Engine.Native.Alloc(a0);
    internal static void* AllocateManuallyAligned(ulong a0) { throw new NotSupportedException("AllocateManuallyAligned"); }
    internal static global::ViewportRecord* AllocateModuleObjectMemory(ulong a0) { throw new NotSupportedException("AllocateModuleObjectMemory"); }
    internal static void AssignWideString(global::NativeLayout.NativeValue* a0, char* a1, ulong a2) { throw new NotSupportedException("AssignWideString"); }
    internal static void* cfd(ulong a0) { throw new NotSupportedException("cfd"); }
    internal static void cfl() { throw new NotSupportedException("cfl"); }
    internal static global::ViewportRecord* ConstructModuleObject(global::ViewportRecord* a0, global::HINSTANCE__* a1) { throw new NotSupportedException("ConstructModuleObject"); }
    internal static global::IcUiTrayItemBubbleWindow* ConstructTrayItemBubble(global::IcUiTrayItemBubbleWindow* a0) { throw new NotSupportedException("ConstructTrayItemBubble"); }
    internal static void cxx_destroy_IcString(global::IcString* a0) { throw new NotSupportedException("cxx_destroy_IcString"); }
    internal static void cxx_set_basic_string_from_basic_string_unnamed_tag(global::NativeLayout.NativeValue* a0, global::NativeLayout.NativeValue* a1) { throw new NotSupportedException("cxx_set_basic_string_from_basic_string_unnamed_tag"); }
    internal static void cxx_set_IcString_from_IcString(global::IcString* a0, global::IcString* a1) { throw new NotSupportedException("cxx_set_IcString_from_IcString"); }
    internal static void DeallocateGuarded_1(ulong a0) { throw new NotSupportedException("DeallocateGuarded_1"); }
    internal static void DeallocateGuarded_10(ulong a0) { throw new NotSupportedException("DeallocateGuarded_10"); }
    internal static void DeallocateGuarded_2(ulong a0) { throw new NotSupportedException("DeallocateGuarded_2"); }
    internal static void DeallocateGuarded_3(ulong a0) { throw new NotSupportedException("DeallocateGuarded_3"); }
    internal static void DeallocateGuarded_4(ulong a0) { throw new NotSupportedException("DeallocateGuarded_4"); }
    internal static void DeallocateGuarded_5(ulong a0) { throw new NotSupportedException("DeallocateGuarded_5"); }
    internal static void DeallocateGuarded_6(ulong a0) { throw new NotSupportedException("DeallocateGuarded_6"); }
    internal static void DeallocateGuarded_7(ulong a0) { throw new NotSupportedException("DeallocateGuarded_7"); }
    internal static void DeallocateGuarded_8(ulong a0) { throw new NotSupportedException("DeallocateGuarded_8"); }
    internal static void DeallocateGuarded_9(ulong a0) { throw new NotSupportedException("DeallocateGuarded_9"); }
    internal static void delete(void* a0) => global::Engine.Native.FreeMemory(a0);
    internal static void delete(void* a0, ulong a1) => global::Engine.Native.FreeMemory(a0);
    internal static void delete(long a0, ulong a1) => global::Engine.Native.FreeMemory((void*)a0);
    internal static void DestroySharedPtrBlock_1(global::NativeLayout.SharedPtrBlock* a0) { throw new NotSupportedException("DestroySharedPtrBlock_1"); }
    internal static void DestroySharedPtrBlock_2(global::NativeLayout.StringSizeTraits* a0) { throw new NotSupportedException("DestroySharedPtrBlock_2"); }
    internal static void DestroySharedPtrBlock_3(global::NativeLayout.NativeRecord001* a0) { throw new NotSupportedException("DestroySharedPtrBlock_3"); }
    internal static void DestructToolPaletteDialog(global::CMgdBraratiaToolPaletteDialog* a0) { throw new NotSupportedException("DestructToolPaletteDialog"); }
    internal static void ekw(global::NativeObject* a0) { throw new NotSupportedException("ekw"); }
    internal static void eky(global::NativeBuffer* a0) { throw new NotSupportedException("eky"); }
    internal static global::AFX_MSGMAP* elo() { throw new NotSupportedException("elo"); }
    internal static global::AFX_MSGMAP* emc() { throw new NotSupportedException("emc"); }
    internal static void emh(global::CMgdBraratiaToolPalettePageWPF* a0) { throw new NotSupportedException("emh"); }
    internal static global::AFX_MSGMAP* emn() { throw new NotSupportedException("emn"); }
    internal static delegate*<void>* EncodePointer(void* a0) { throw new NotSupportedException("EncodePointer"); }
    internal static int enj(global::CDialog* a0, ulong a1, global::CWnd* a2) { throw new NotSupportedException("enj"); }
    internal static void ens(global::LanlaZa.Windows.PaletteSetReactors* a0) { throw new NotSupportedException("ens"); }
    internal static void epg(ulong a0) { throw new NotSupportedException("epg"); }
    internal static void eqo(global::NativeLayout.NativeRecord010* a0) { throw new NotSupportedException("eqo"); }
    internal static void eqq(global::NativeLayout.NativeBlock24_09* a0) { throw new NotSupportedException("eqq"); }
    internal static void erl(ulong a0) { throw new NotSupportedException("erl"); }
    internal static void ery(global::NativeLayout.QueueNode* a0) { throw new NotSupportedException("ery"); }
    internal static void esr(ulong a0) { throw new NotSupportedException("esr"); }
    internal static void etb(global::NativeLayout.EntryAllocator* a0, long a1) { throw new NotSupportedException("etb"); }
    internal static void etg(global::NativeLayout.NativeRecord026* a0) { throw new NotSupportedException("etg"); }
    internal static void eti(global::NativeLayout.NativeBlock24_25* a0) { throw new NotSupportedException("eti"); }
    internal static void eus(ulong a0) { throw new NotSupportedException("eus"); }
    internal static void eux(global::NativeLayout.NativeBlock24_07* a0) { throw new NotSupportedException("eux"); }
    internal static void evb(global::NativeLayout.NativeRecord008* a0) { throw new NotSupportedException("evb"); }
    internal static void evf(global::NativeLayout.NativeRecord024* a0) { throw new NotSupportedException("evf"); }
    internal static void evq(ulong a0) { throw new NotSupportedException("evq"); }
    internal static void ewa(global::NativeLayout.SlotAllocator* a0, long a1) { throw new NotSupportedException("ewa"); }
    internal static void ewn(global::NativeLayout.TreeNode* a0) { throw new NotSupportedException("ewn"); }
    internal static void exv(global::NativeLayout.CellAllocator* a0, long a1) { throw new NotSupportedException("exv"); }
    internal static void eyu(global::NativeLayout.ajf* a0, global::NativeLayout.ajg* a1) { throw new NotSupportedException("eyu"); }
    internal static long eyv(global::NativeLayout.ajg* a0) { throw new NotSupportedException("eyv"); }
    internal static void ezc(global::NativeLayout.ajm* a0) { throw new NotSupportedException("ezc"); }
    internal static bool fab() { throw new NotSupportedException("fab"); }
    internal static bool fac() { throw new NotSupportedException("fac"); }
    internal static void faf() { throw new NotSupportedException("faf"); }
    internal static void fat(global::b.LanguageSupport* a0) { throw new NotSupportedException("fat"); }
    internal static void faw() { throw new NotSupportedException("faw"); }
    internal static void fbe(object a0) { throw new NotSupportedException("fbe"); }
    internal static object fbf() { throw new NotSupportedException("fbf"); }
    internal static void fbg() { throw new NotSupportedException("fbg"); }
    internal static void fbx(long a0) { throw new NotSupportedException("fbx"); }
    internal static void fer(void* a0) { throw new NotSupportedException("fer"); }
    internal static void fku(global::CMFCPropertyPage* a0, uint a1, global::CWnd* a2, int a3) { throw new NotSupportedException("fku"); }
    internal static void fkv(global::CDialog* a0) { throw new NotSupportedException("fkv"); }
    internal static int fky(global::CBraratiaToolPalettePage* a0) { throw new NotSupportedException("fky"); }
    internal static global::CRuntimeClass* fle() { throw new NotSupportedException("fle"); }
    internal static void flh(global::CWnd* a0) { throw new NotSupportedException("flh"); }
    internal static void ForwardContextMenu(global::CBraratiaBaseToolPaletteDialog* a0, int a1, global::CPoint a2) { throw new NotSupportedException("ForwardContextMenu"); }
    internal static void fpo(global::IcUiTrayItemBubbleWindow* a0) { throw new NotSupportedException("fpo"); }
    internal static string GetCuiNodeName(global::IcCuiObject* a0) { throw new NotSupportedException("GetCuiNodeName"); }
    internal static global::HDC__* GetDC(long a0) { throw new NotSupportedException("GetDC"); }
    internal static int GetDeviceCaps(global::HDC__* a0, int a1) { throw new NotSupportedException("GetDeviceCaps"); }
    internal static global::AFX_MSGMAP* GetDialogBaseMessageMap() { throw new NotSupportedException("GetDialogBaseMessageMap"); }
    internal static global::CRuntimeClass* GetDialogThisClass() { throw new NotSupportedException("GetDialogThisClass"); }
    internal static global::AFX_MSGMAP* GetToolPaletteBaseMessageMap() { throw new NotSupportedException("GetToolPaletteBaseMessageMap"); }
    internal static global::LanlaZa.Windows.TrayItem GetTrayItemAt(global::CStatusBarManager* a0, int a1) { throw new NotSupportedException("GetTrayItemAt"); }
    internal static int GetTrayItemCount(global::CStatusBarManager* a0) { throw new NotSupportedException("GetTrayItemCount"); }
    internal static void icedAddAppButton(global::IcCuiProfile* a0, global::IcAppButton* a1) { throw new NotSupportedException("icedAddAppButton"); }
    internal static void icedAddMenu(global::IcCuiProfile* a0, global::IcMenu* a1) { throw new NotSupportedException("icedAddMenu"); }
    internal static void icedAddMenuMacro(global::IcCuiProfile* a0, global::IcMenuMacro* a1) { throw new NotSupportedException("icedAddMenuMacro"); }
    internal static void icedAddQat(global::IcCuiProfile* a0, global::IcQuickAccessToolbar* a1) { throw new NotSupportedException("icedAddQat"); }
    internal static void icedAddRibbonTab(global::IcCuiProfile* a0, global::IcRibbonTab* a1) { throw new NotSupportedException("icedAddRibbonTab"); }
    internal static void icedAddRibbonTabSelector(global::IcCuiProfile* a0, global::IcRibbonTabSelector* a1) { throw new NotSupportedException("icedAddRibbonTabSelector"); }
    internal static void icedAddToolbar(global::IcCuiProfile* a0, global::IcToolbar* a1) { throw new NotSupportedException("icedAddToolbar"); }
    internal static bool icedAddWorkspace(global::IcCuiProfile* a0, global::IcWorkspace* a1) { throw new NotSupportedException("icedAddWorkspace"); }
    internal static bool icedCheckUserVersionChanged(global::IcCuiProfile* a0) { throw new NotSupportedException("icedCheckUserVersionChanged"); }
    internal static void icedClearModifiedState(global::IcCuiProfile* a0) { throw new NotSupportedException("icedClearModifiedState"); }
    internal static global::IcAppButton* icedGetActiveAppButton(global::IcCuiProfile* a0) { throw new NotSupportedException("icedGetActiveAppButton"); }
    internal static global::IcQuickAccessToolbar* icedGetActiveQuickAccessToolbar(global::IcCuiProfile* a0) { throw new NotSupportedException("icedGetActiveQuickAccessToolbar"); }
    internal static global::IcRibbonTab* icedGetHolderOf(global::IcCuiProfile* a0, global::IcRibbonPanel* a1) { throw new NotSupportedException("icedGetHolderOf"); }
    internal static global::IcMenu* icedGetMenuByKeyCombo(global::IcCuiProfile* a0, uint a1, int a2) { throw new NotSupportedException("icedGetMenuByKeyCombo"); }
    internal static global::CUI_ITEMS icedGetModified(global::IcCuiProfile* a0) { throw new NotSupportedException("icedGetModified"); }
    internal static int icedGetRibbonActiveTab(global::IcWorkspace* a0) { throw new NotSupportedException("icedGetRibbonActiveTab"); }
    internal static bool icedIsFullyLoaded(global::IcCuiProfile* a0) { throw new NotSupportedException("icedIsFullyLoaded"); }
    internal static short icedLoadMenuMnlFiles(global::IcCuiProfile* a0) { throw new NotSupportedException("icedLoadMenuMnlFiles"); }
    internal static void icedOnWorkspaceModified(global::IcCuiProfile* a0) { throw new NotSupportedException("icedOnWorkspaceModified"); }
    internal static bool icedSaveToDefaultWorkspace(global::IcCuiProfile* a0) { throw new NotSupportedException("icedSaveToDefaultWorkspace"); }
    internal static bool icedSaveToWorkspace(global::IcCuiProfile* a0, global::IcWorkspace* a1) { throw new NotSupportedException("icedSaveToWorkspace"); }
    internal static void icedSetRibbonActiveTab(global::IcWorkspace* a0, int a1) { throw new NotSupportedException("icedSetRibbonActiveTab"); }
    internal static void icedUpdateFrom(global::IcCuiProfile* a0, global::IcCuiProfile* a1) { throw new NotSupportedException("icedUpdateFrom"); }
    internal static global::IcWsMenu* icedUpdateMenusFromImport(global::IcWorkspace* a0, global::IcMenu* a1, global::IcCuiProfile* a2) { throw new NotSupportedException("icedUpdateMenusFromImport"); }
    internal static global::IcWsRibbonPanel* icedUpdatePanelsFromImport(global::IcWorkspace* a0, global::IcRibbonPanel* a1, global::IcCuiProfile* a2) { throw new NotSupportedException("icedUpdatePanelsFromImport"); }
    internal static global::IcWsQat* icedUpdateQatFromImport(global::IcWorkspace* a0, global::IcQuickAccessToolbar* a1) { throw new NotSupportedException("icedUpdateQatFromImport"); }
    internal static global::IcWsRibbonTab* icedUpdateTabsFromImport(global::IcWorkspace* a0, global::IcRibbonTab* a1, global::IcCuiProfile* a2) { throw new NotSupportedException("icedUpdateTabsFromImport"); }
    internal static global::IcWsToolbar* icedUpdateToolbarsFromImport(global::IcWorkspace* a0, global::IcToolbar* a1) { throw new NotSupportedException("icedUpdateToolbarsFromImport"); }
    internal static void icedUpdateVersion(global::IcCuiProfile* a0, global::IcCuiVersioned* a1) { throw new NotSupportedException("icedUpdateVersion"); }
    internal static int icedUpdateVersion(global::IcCuiProfile* a0, global::CUI_VERSION a1) { throw new NotSupportedException("icedUpdateVersion"); }
    internal static void InsertPane(global::CStatusBarManager* a0, int a1, global::LanlaZa.Windows.Pane a2) { throw new NotSupportedException("InsertPane"); }
    internal static void InsertTrayItem(global::CStatusBarManager* a0, int a1, global::LanlaZa.Windows.TrayItem a2) { throw new NotSupportedException("InsertTrayItem"); }
    internal static bool IsQatItemVisible(global::IcQatItem* a0) { throw new NotSupportedException("IsQatItemVisible"); }
    internal static void odrxFree(void* a0) => global::Engine.Native.FreeMemory(a0);
    internal static void odString_destroy(global::OdString* a0) { throw new NotSupportedException("odString_destroy"); }
    internal static global::OdRxObject* QueryMenuContextProtocol(global::ElveLorMenuContext* a0, global::OdRxClass* a1) { throw new NotSupportedException("QueryMenuContextProtocol"); }
    internal static void RawDllMain(void* a0, uint a1, void* a2) { throw new NotSupportedException("RawDllMain"); }
    internal static void ReleaseDC(long a0, global::HDC__* a1) { throw new NotSupportedException("ReleaseDC"); }
    internal static void ReleaseHandle(global::ATL.NativeHandle* a0) { throw new NotSupportedException("ReleaseHandle"); }
    internal static void ReleaseRxObject(global::OdRxObject* a0) { throw new NotSupportedException("ReleaseRxObject"); }
    internal static void RemovePaneAt(global::CStatusBarManager* a0, int a1) { throw new NotSupportedException("RemovePaneAt"); }
    internal static void RemoveTrayItemAt(global::CStatusBarManager* a0, int a1) { throw new NotSupportedException("RemoveTrayItemAt"); }
    internal static void SetPaneAt(global::CStatusBarManager* a0, int a1, global::LanlaZa.Windows.Pane a2) { throw new NotSupportedException("SetPaneAt"); }
    internal static void SetQatItemVisible(global::IcQatItem* a0, bool a1) { throw new NotSupportedException("SetQatItemVisible"); }
    internal static void SetTrayItemAt(global::CStatusBarManager* a0, int a1, global::LanlaZa.Windows.TrayItem a2) { throw new NotSupportedException("SetTrayItemAt"); }
    internal static void ThrowBadArrayNewLength() { throw new NotSupportedException("ThrowBadArrayNewLength"); }
    internal static void TidyBuffer_1(global::NativeLayout.Vector952* a0) { throw new NotSupportedException("TidyBuffer_1"); }
    internal static void TidyBuffer_10(global::NativeLayout.NativeBlock24_14* a0) { throw new NotSupportedException("TidyBuffer_10"); }
    internal static void TidyBuffer_11(global::NativeLayout.Vector728* a0) { throw new NotSupportedException("TidyBuffer_11"); }
    internal static void TidyBuffer_12(global::NativeLayout.NativeRecord027* a0) { throw new NotSupportedException("TidyBuffer_12"); }
    internal static void TidyBuffer_13(global::NativeLayout.NativeBlock24_26* a0) { throw new NotSupportedException("TidyBuffer_13"); }
    internal static void TidyBuffer_14(global::NativeLayout.NativeRecord011* a0) { throw new NotSupportedException("TidyBuffer_14"); }
    internal static void TidyBuffer_15(global::NativeLayout.NativeBlock24_10* a0) { throw new NotSupportedException("TidyBuffer_15"); }
    internal static void TidyBuffer_16(global::NativeLayout.Vector760* a0) { throw new NotSupportedException("TidyBuffer_16"); }
    internal static void TidyBuffer_17(global::NativeLayout.NativeRecord018* a0) { throw new NotSupportedException("TidyBuffer_17"); }
    internal static void TidyBuffer_18(global::NativeLayout.NativeBlock24_17* a0) { throw new NotSupportedException("TidyBuffer_18"); }
    internal static void TidyBuffer_19(global::NativeLayout.NativeRecord002* a0) { throw new NotSupportedException("TidyBuffer_19"); }
    internal static void TidyBuffer_2(global::NativeLayout.NativeRecord022* a0) { throw new NotSupportedException("TidyBuffer_2"); }
    internal static void TidyBuffer_20(global::NativeLayout.NativeBlock24_01* a0) { throw new NotSupportedException("TidyBuffer_20"); }
    internal static void TidyBuffer_21(global::NativeLayout.NativeContainer* a0) { throw new NotSupportedException("TidyBuffer_21"); }
    internal static void TidyBuffer_22(global::NativeLayout.NativeRecord012* a0) { throw new NotSupportedException("TidyBuffer_22"); }
    internal static void TidyBuffer_23(global::NativeLayout.NativeBlock24_11* a0) { throw new NotSupportedException("TidyBuffer_23"); }
    internal static void TidyBuffer_24(global::NativeLayout.Vector48* a0) { throw new NotSupportedException("TidyBuffer_24"); }
    internal static void TidyBuffer_25(global::NativeLayout.Vector808* a0) { throw new NotSupportedException("TidyBuffer_25"); }
    internal static void TidyBuffer_26(global::NativeLayout.NativeRecord028* a0) { throw new NotSupportedException("TidyBuffer_26"); }
    internal static void TidyBuffer_27(global::NativeLayout.NativeBlock24_27* a0) { throw new NotSupportedException("TidyBuffer_27"); }
    internal static void TidyBuffer_3(global::NativeLayout.NativeBlock24_21* a0) { throw new NotSupportedException("TidyBuffer_3"); }
    internal static void TidyBuffer_4(global::NativeLayout.NativeRecord006* a0) { throw new NotSupportedException("TidyBuffer_4"); }
    internal static void TidyBuffer_5(global::NativeLayout.NativeBlock24_05* a0) { throw new NotSupportedException("TidyBuffer_5"); }
    internal static void TidyBuffer_6(global::NativeLayout.Vector1136* a0) { throw new NotSupportedException("TidyBuffer_6"); }
    internal static void TidyBuffer_7(global::NativeLayout.NativeRecord031* a0) { throw new NotSupportedException("TidyBuffer_7"); }
    internal static void TidyBuffer_8(global::NativeLayout.NativeBlock24_30* a0) { throw new NotSupportedException("TidyBuffer_8"); }
    internal static void TidyBuffer_9(global::NativeLayout.NativeRecord015* a0) { throw new NotSupportedException("TidyBuffer_9"); }
    internal static void TidySharedRefCount(global::NativeLayout.SharedRefCountBlock* a0) { throw new NotSupportedException("TidySharedRefCount"); }
    internal static ulong WideStringLength(char* a0) { throw new NotSupportedException("WideStringLength"); }
    internal static void DestroyToolPalette(global::CMgdBraratiaToolPalette* a0) { throw new NotSupportedException("DestroyToolPalette"); }
    internal static string GetTrayItemBubbleText(global::IcUiTrayItemBubbleWindow* a0) { throw new NotSupportedException("GetTrayItemBubbleText"); }
    internal static string GetTrayItemBubbleTitle(global::IcUiTrayItemBubbleWindow* a0) { throw new NotSupportedException("GetTrayItemBubbleTitle"); }
    internal static global::CUI_ITEMS icedImport(global::IcCuiProfile* a0, string a1, global::CUI_ITEMS a2, bool a3) { throw new NotSupportedException("icedImport"); }
    internal static void icedLoad(global::IcCuiProfile* a0, string a1, bool a2) { throw new NotSupportedException("icedLoad"); }
    internal static bool LoadPartialMenu(string a0) { throw new NotSupportedException("LoadPartialMenu"); }
    internal static void SetPaneStyle(global::IcUiPane* a0, int a1) { throw new NotSupportedException("SetPaneStyle"); }
    internal static void SetPaneText(global::IcUiPane* a0, string a1) { throw new NotSupportedException("SetPaneText"); }
    internal static void SetTrayItemBubbleTitle(global::IcUiTrayItemBubbleWindow* a0, string a1, string a2) { throw new NotSupportedException("SetTrayItemBubbleTitle"); }
    internal static bool UnloadPartialMenu(string a0) { throw new NotSupportedException("UnloadPartialMenu"); }
}
