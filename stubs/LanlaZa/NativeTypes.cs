/*
 * Stand-in for the host's native side: the native (C++) types the LanlaZa managed wrappers point at
 * (MFC, the host's UI and CUI classes, the STL container layouts of the wrappers module). They stay
 * opaque: the managed code only holds pointers to them.
 */
using System.Runtime.CompilerServices;

[NativeCppClass] internal struct AFX_MSGMAP { }
[NativeCppClass] internal struct CArchive { }
[NativeCppClass] internal struct CBraratiaToolPaletteToolsList { }
[NativeCppClass] internal struct CDataExchange { }
[NativeCppClass] internal struct CDialog { }
[NativeCppClass] internal struct CDumpContext { }
[NativeCppClass] internal struct CMgdBraratiaToolPalette
{
    // The style flags the palette set combines; each is its own bit, the dock sides those that
    // DockEnabled's mask 0xfffffc3f clears.
    internal enum MgdBraratiaToolPaletteStyle : uint
    {
        _FixedHorz = 0x1, _ResizeHorz = 0x2, _FixedVert = 0x4, _AnchorX = 0x8, _MoveButtons = 0x10, _DockNewLine = 0x20,
        _DockLeft = 0x40, _DockTop = 0x80, _DockRight = 0x100, _DockBottom = 0x200, _HideStatusBar = 0x400,
    }
}

// The default docking positions of the dialog bar manager.
internal static class CADCommonDeclarations
{
    internal const int ACDB_DEFAULT_LEFT = 0;
    internal const int ACDB_DEFAULT_TOP = 1;
    internal const int ACDB_DEFAULT_RIGHT = 2;
    internal const int ACDB_DEFAULT_BOTTOM = 3;
}
[NativeCppClass] internal struct CMgdBraratiaToolPaletteDialog { }
[NativeCppClass] internal struct CMgdBraratiaToolPalettePage { }
[NativeCppClass] internal struct CMgdBraratiaToolPalettePageHTML { }
[NativeCppClass] internal struct CMgdBraratiaToolPalettePageWPF { }
[NativeCppClass] internal struct CObject { }
[NativeCppClass] internal struct CPoint { }
[NativeCppClass] internal struct CRuntimeClass { }
[NativeCppClass] internal struct CStatusBarManager { }
[NativeCppClass] internal struct CWnd { }
[NativeCppClass] internal struct ElveLorMenuContext { }
[NativeCppClass] internal struct HINSTANCE__ { }
[NativeCppClass] internal struct HMENU__ { }
[NativeCppClass] public struct HWND__ { }
[NativeCppClass] internal struct IcAppButton { }
[NativeCppClass] internal struct IcAppButtonCommandItem { }
[NativeCppClass] internal struct IcAppButtonItem { }
[NativeCppClass] internal struct IcAppButtonPopItem { }
[NativeCppClass] internal struct IcCuiObject { }
[NativeCppClass] internal struct IcCuiProfile { }
[NativeCppClass] internal struct IcCuiVersioned { }
[NativeCppClass] internal struct IcIconicMenuMacroBase { }
[NativeCppClass] internal struct IcMenu { }
[NativeCppClass] internal struct IcMenuCommandItem { }
[NativeCppClass] internal struct IcMenuItem { }
[NativeCppClass] internal struct IcMenuMacro { }
[NativeCppClass] internal struct IcMenuMacroBase { }
[NativeCppClass] internal struct IcMenuPopItem { }
[NativeCppClass] internal struct IcMgdMenuContext { }
[NativeCppClass] internal struct IcQatCommandItem { }
[NativeCppClass] internal struct IcQatControl { }
[NativeCppClass] internal struct IcQatItem { }
[NativeCppClass] internal struct IcQuickAccessToolbar { }
[NativeCppClass] internal struct IcRibbonButton { }
[NativeCppClass] internal struct IcRibbonCommandItem { }
[NativeCppClass] internal struct IcRibbonControl { }
[NativeCppClass] internal struct IcRibbonMenuButton { }
[NativeCppClass] internal struct IcRibbonPanel { }
[NativeCppClass] internal struct IcRibbonRow { }
[NativeCppClass] internal struct IcRibbonRowItem { }
[NativeCppClass] internal unsafe struct IcRibbonRowPanel
{
    internal bool Delete(IcRibbonRow* row) { throw new System.NotSupportedException("IcRibbonRowPanel::Delete"); }
    internal IcRibbonRow* Insert(IcRibbonRow* row, IcRibbonRow* insertAfterRow) { throw new System.NotSupportedException("IcRibbonRowPanel::Insert"); }
    internal bool ContainsVisibleItems(ulong visibility) { throw new System.NotSupportedException("IcRibbonRowPanel::ContainsVisibleItems"); }
}
[NativeCppClass] internal struct IcRibbonSeparator { }
[NativeCppClass] internal struct IcRibbonSplitButton { }
[NativeCppClass] internal struct IcRibbonTab { }
[NativeCppClass] internal struct IcRibbonTabSelector { }
[NativeCppClass] internal struct IcToolbar { }
[NativeCppClass] internal struct IcToolbarHolderItem { }
[NativeCppClass] internal struct IcToolbarItem { }
[NativeCppClass] internal struct IcUiPane { }
[NativeCppClass] internal struct IcUiStatusBarItem { }
[NativeCppClass] internal struct IcUiTrayItem { }
[NativeCppClass] internal struct IcUiTrayItemBubbleWindow { }
[NativeCppClass] internal struct IcWorkspace { }
[NativeCppClass] internal struct IcWsItem { }
[NativeCppClass] internal struct IcWsMenu { }
[NativeCppClass] internal struct IcWsQat { }
[NativeCppClass] internal struct IcWsRibbonPanel { }
[NativeCppClass] internal struct IcWsRibbonTab { }
[NativeCppClass] internal struct IcWsToolbar { }
[NativeCppClass] internal struct PostRawDllMain { }
[NativeCppClass] internal struct ToolPaletteDialogHolder { }

[NativeCppClass] internal struct HDC__ { }
[NativeCppClass] internal unsafe struct CBraratiaToolPalettePage { internal CBraratiaToolPaletteToolsList* m_pToolList; }
[NativeCppClass] internal struct CMFCPropertyPage { }
[NativeCppClass] internal struct CBraratiaBaseToolPaletteDialog { }
[NativeCppClass] internal struct IcEdUIContext { }
[NativeCppClass] internal struct ACDialogBarMngr { }
[NativeCppClass] internal struct ACDialogBar { }
[NativeCppClass] internal struct NativeObject { }
[NativeCppClass] internal struct NativeBuffer { }
internal enum CUI_VERSION { }
internal enum CUI_ITEMS { }
internal enum __scrt_native_startup_state { }

namespace NativeLayout
{
    [NativeCppClass] internal struct AfxReference { }
    [NativeCppClass] internal struct Allocator1136_1 { }
    [NativeCppClass] internal struct Allocator24_1 { }
    [NativeCppClass] internal struct Allocator280_1 { }
    [NativeCppClass] internal struct Allocator48_1 { }
    [NativeCppClass] internal struct Allocator48_2 { }
    [NativeCppClass] internal struct Allocator56_1 { }
    [NativeCppClass] internal struct Allocator56_10 { }
    [NativeCppClass] internal struct Allocator56_11 { }
    [NativeCppClass] internal struct Allocator56_12 { }
    [NativeCppClass] internal struct Allocator56_13 { }
    [NativeCppClass] internal struct Allocator56_2 { }
    [NativeCppClass] internal struct Allocator56_3 { }
    [NativeCppClass] internal struct Allocator56_4 { }
    [NativeCppClass] internal struct Allocator56_5 { }
    [NativeCppClass] internal struct Allocator56_6 { }
    [NativeCppClass] internal struct Allocator56_7 { }
    [NativeCppClass] internal struct Allocator56_8 { }
    [NativeCppClass] internal struct Allocator56_9 { }
    [NativeCppClass] internal struct Allocator728_1 { }
    [NativeCppClass] internal struct Allocator760_1 { }
    [NativeCppClass] internal struct Allocator808_1 { }
    [NativeCppClass] internal struct Allocator8_1 { }
    [NativeCppClass] internal struct Allocator8_10 { }
    [NativeCppClass] internal struct Allocator8_2 { }
    [NativeCppClass] internal struct Allocator8_3 { }
    [NativeCppClass] internal struct Allocator8_4 { }
    [NativeCppClass] internal struct Allocator8_5 { }
    [NativeCppClass] internal struct Allocator8_6 { }
    [NativeCppClass] internal struct Allocator8_7 { }
    [NativeCppClass] internal struct Allocator8_8 { }
    [NativeCppClass] internal struct Allocator8_9 { }
    [NativeCppClass] internal struct Allocator952_1 { }
    [NativeCppClass] internal struct BlockVector { }
    [NativeCppClass] internal struct CellAllocator { }
    [NativeCppClass] internal struct EmptyRecord_1 { }
    [NativeCppClass] internal struct EmptyRecord_10 { }
    [NativeCppClass] internal struct EmptyRecord_2 { }
    [NativeCppClass] internal struct EmptyRecord_3 { }
    [NativeCppClass] internal struct EmptyRecord_4 { }
    [NativeCppClass] internal struct EmptyRecord_5 { }
    [NativeCppClass] internal struct EmptyRecord_6 { }
    [NativeCppClass] internal struct EmptyRecord_7 { }
    [NativeCppClass] internal struct EmptyRecord_8 { }
    [NativeCppClass] internal struct EmptyRecord_9 { }
    [NativeCppClass] internal struct EntryAllocator { }
    [NativeCppClass] internal struct EntryVector { }
    [NativeCppClass] internal struct FloatBuffer { }
    [NativeCppClass] internal struct FloatZeroTag { }
    [NativeCppClass] internal struct HashList_1 { [NativeCppClass] internal struct _Clear_guard { } }
    [NativeCppClass] internal struct HashList_10 { [NativeCppClass] internal struct _Clear_guard { } }
    [NativeCppClass] internal struct HashList_2 { [NativeCppClass] internal struct _Clear_guard { } }
    [NativeCppClass] internal struct HashList_3 { [NativeCppClass] internal struct _Clear_guard { } }
    [NativeCppClass] internal struct HashList_4 { [NativeCppClass] internal struct _Clear_guard { } }
    [NativeCppClass] internal struct HashList_5 { [NativeCppClass] internal struct _Clear_guard { } }
    [NativeCppClass] internal struct HashList_6 { [NativeCppClass] internal struct _Clear_guard { } }
    [NativeCppClass] internal struct HashList_7 { [NativeCppClass] internal struct _Clear_guard { } }
    [NativeCppClass] internal struct HashList_8 { [NativeCppClass] internal struct _Clear_guard { } }
    [NativeCppClass] internal struct HashList_9 { [NativeCppClass] internal struct _Clear_guard { } }
    [NativeCppClass] internal struct IndexAllocator { }
    [NativeCppClass] internal struct IndexBlock { }
    [NativeCppClass] internal struct LoadFactorPair_1 { }
    [NativeCppClass] internal struct LoadFactorPair_2 { }
    [NativeCppClass] internal struct LoadFactorPair_3 { }
    [NativeCppClass] internal struct LoadFactorPair_4 { }
    [NativeCppClass] internal struct LoadFactorPair_5 { }
    [NativeCppClass] internal struct NativeBlock24_01 { }
    [NativeCppClass] internal struct NativeBlock24_05 { }
    [NativeCppClass] internal struct NativeBlock24_07 { }
    [NativeCppClass] internal struct NativeBlock24_09 { }
    [NativeCppClass] internal struct NativeBlock24_10 { }
    [NativeCppClass] internal struct NativeBlock24_11 { }
    [NativeCppClass] internal struct NativeBlock24_14 { }
    [NativeCppClass] internal struct NativeBlock24_17 { }
    [NativeCppClass] internal struct NativeBlock24_21 { }
    [NativeCppClass] internal struct NativeBlock24_23 { }
    [NativeCppClass] internal struct NativeBlock24_25 { }
    [NativeCppClass] internal struct NativeBlock24_26 { }
    [NativeCppClass] internal struct NativeBlock24_27 { }
    [NativeCppClass] internal struct NativeBlock24_30 { }
    [NativeCppClass] internal struct NativeBlock24_36 { }
    [NativeCppClass] internal struct NativeBlock24_38 { }
    [NativeCppClass] internal struct NativeBlock24_39 { }
    [NativeCppClass] internal struct NativeBlock48 { }
    [NativeCppClass] internal struct NativeBlock728 { }
    [NativeCppClass] internal struct NativeBlock760 { }
    [NativeCppClass] internal struct NativeBlock808 { }
    [NativeCppClass] internal struct NativeBlock952 { }
    [NativeCppClass] internal struct NativeContainer { }
    [NativeCppClass] internal struct NativeRecord001 { }
    [NativeCppClass] internal struct NativeRecord002 { }
    [NativeCppClass] internal struct NativeRecord006 { }
    [NativeCppClass] internal struct NativeRecord008 { }
    [NativeCppClass] internal struct NativeRecord010 { }
    [NativeCppClass] internal struct NativeRecord011 { }
    [NativeCppClass] internal struct NativeRecord012 { }
    [NativeCppClass] internal struct NativeRecord015 { }
    [NativeCppClass] internal struct NativeRecord018 { }
    [NativeCppClass] internal struct NativeRecord022 { }
    [NativeCppClass] internal struct NativeRecord024 { }
    [NativeCppClass] internal struct NativeRecord026 { }
    [NativeCppClass] internal struct NativeRecord027 { }
    [NativeCppClass] internal struct NativeRecord028 { }
    [NativeCppClass] internal struct NativeRecord031 { }
    [NativeCppClass] internal struct NativeRecord112 { }
    [NativeCppClass] internal struct NodeAllocator { }
    [NativeCppClass] internal struct NodeSlotAllocator { }
    [NativeCppClass] internal struct PointerAllocator { }
    [NativeCppClass] internal struct PointerBlock { }
    [NativeCppClass] internal struct PointerSlot_1 { }
    [NativeCppClass] internal struct PointerSlot_10 { }
    [NativeCppClass] internal struct PointerSlot_2 { }
    [NativeCppClass] internal struct PointerSlot_3 { }
    [NativeCppClass] internal struct PointerSlot_4 { }
    [NativeCppClass] internal struct PointerSlot_5 { }
    [NativeCppClass] internal struct PointerSlot_6 { }
    [NativeCppClass] internal struct PointerSlot_7 { }
    [NativeCppClass] internal struct PointerSlot_8 { }
    [NativeCppClass] internal struct PointerSlot_9 { }
    [NativeCppClass] internal struct RawBlock1136_03 { }
    [NativeCppClass] internal struct RawBlock16_47 { }
    [NativeCppClass] internal struct RawBlock16_49 { }
    [NativeCppClass] internal struct RawBlock24_08 { }
    [NativeCppClass] internal struct RawBlock280_05 { }
    [NativeCppClass] internal struct RawBlock48_09 { }
    [NativeCppClass] internal struct RawBlock56_10 { }
    [NativeCppClass] internal struct RawBlock56_14 { }
    [NativeCppClass] internal struct RawBlock56_16 { }
    [NativeCppClass] internal struct RawBlock56_18 { }
    [NativeCppClass] internal struct RawBlock56_19 { }
    [NativeCppClass] internal struct RawBlock56_20 { }
    [NativeCppClass] internal struct RawBlock56_23 { }
    [NativeCppClass] internal struct RawBlock56_26 { }
    [NativeCppClass] internal struct RawBlock56_29 { }
    [NativeCppClass] internal struct RawBlock56_30 { }
    [NativeCppClass] internal struct RawBlock56_31 { }
    [NativeCppClass] internal struct RawBlock56_32 { }
    [NativeCppClass] internal struct RawBlock56_34 { }
    [NativeCppClass] internal struct RawBlock56_35 { }
    [NativeCppClass] internal struct RawBlock56_36 { }
    [NativeCppClass] internal struct RawBlock56_38 { }
    [NativeCppClass] internal struct RawBlock56_39 { }
    [NativeCppClass] internal struct RecordAllocator { }
    [NativeCppClass] internal struct RefAllocator { }
    [NativeCppClass] internal struct RefBlock { }
    [NativeCppClass] internal struct ReleasableBlock { }
    [NativeCppClass] internal struct ReleasableCells { }
    [NativeCppClass] internal struct ReleasableIndices { }
    [NativeCppClass] internal struct ReleasableSlots { }
    [NativeCppClass] internal struct SharedPtrBlock { }
    [NativeCppClass] internal struct SharedRefCountBlock { }
    [NativeCppClass] internal struct SlotAllocator { }
    [NativeCppClass] internal struct SlotVector { }
    [NativeCppClass] internal struct StringSizeTraits { }
    [NativeCppClass] internal struct Vector1136 { }
    [NativeCppClass] internal struct Vector48 { }
    [NativeCppClass] internal struct Vector728 { }
    [NativeCppClass] internal struct Vector760 { }
    [NativeCppClass] internal struct Vector808 { }
    [NativeCppClass] internal struct Vector952 { }
    [NativeCppClass] internal struct VectorBufferRef { }
    [NativeCppClass] internal struct _Ref_count_base { }
    [NativeCppClass] internal struct adr { [NativeCppClass] internal struct _Clear_guard { } }
    [NativeCppClass] internal struct ads { [NativeCppClass] internal struct _Clear_guard { } }
    [NativeCppClass] internal struct ahk { }
    [NativeCppClass] internal struct ahq { [NativeCppClass] internal struct _Clear_guard { } }
    [NativeCppClass] internal struct ahr { [NativeCppClass] internal struct _Clear_guard { } }
    [NativeCppClass] internal struct aih { }
    [NativeCppClass] internal struct aii { }
    [NativeCppClass] internal struct ajd { }
    [NativeCppClass] internal struct aje { }
    [NativeCppClass] internal struct ajf { }
    [NativeCppClass] internal struct ajg { }
    [NativeCppClass] internal struct ajm { }
    [NativeCppClass] internal struct ajn { }
}

namespace c
{
    internal struct __clr_placement_new_t { }
}

namespace ClrRuntime
{
    internal struct __clr_placement_new_t { }
}


// The host's native status codes that the palette reactor reports.
namespace Braratia
{
    internal enum ErrorStatus
    {
        eInvalidInput = 5
    }
}
