/// <summary>
/// Declares fixed-size, correctly aligned blocks of memory that let managed code hold and pass
/// native C++ objects whose fields it never names, together with the enums, interfaces and delegate
/// types of two LanlaZa window namespaces. Each struct sets its byte count through StructLayout
/// Size and declares one private field, whose type sets the alignment of the whole block. None of
/// these types has methods or shared state, so no call order applies. The enums fix numeric values
/// used across the interop boundary, and several of them are bit sets meant to be combined with
/// bitwise OR.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 88)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct BraratiaEngineScheduler
{
	/// <summary>
	/// Only these first eight bytes are declared. Size supplies the other 80 of the 88 bytes, and
	/// the long type makes the block 8-byte aligned. No code here reads the field, so its value
	/// means nothing on the managed side.
	/// </summary>
	private long storage;
}
/// <summary>
/// Reserves 32 bytes with 8-byte alignment. As with every struct in this file, assigning or passing
/// it by value copies all 32 bytes as one block, because only the first field has a name.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct BraratiaGlobalControlFlowContext
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct BraratiaManagedWrappersModule
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct BraratiaToolPaletteReactor
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct BraratiaWndActionParams
{
	private long storage;
}
/// <summary>
/// At 576 bytes this is the largest block in the file. Every by-value copy, for example in a local
/// assignment or argument, moves all 576 bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 576)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct MTextParameters
{
	private long storage;
}
/// <summary>
/// Size equals the field's own eight bytes, so no padding is added and the struct is exactly one
/// long.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct Notifier
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdAcBridge
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdCmColor
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdDbBlockTableRecord
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdDbDatabase
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdDbMText
{
	private long storage;
}
/// <summary>
/// Has the same eight-byte, long-aligned shape as the other handle types below. The distinct type
/// still stops one of them being passed where another is expected, even though their bytes are
/// identical.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdDbObjectId
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdEdCommandContext
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdError
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdError_NotThatKindOfClass
{
	private long storage;
}
/// <summary>
/// The double field places a double at offset 0 and gives 8-byte alignment. The 16 bytes hold
/// exactly two doubles' worth of storage.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdGePoint2d
{
	private double storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdGiDrawable
{
	private long storage;
}
/// <summary>
/// Four doubles' worth (4 × 8 = 32 bytes), aligned like the double field.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdGsDCRectDouble
{
	private double storage;
}
/// <summary>
/// This is the only four-byte struct in the file. The int field gives 4-byte alignment, so elements
/// of an array of these sit 4 bytes apart.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdRefCounter
{
	private int storage;
}
/// <summary>
/// UnsafeValueType marks the struct as holding an unmanaged buffer that could overrun, so the
/// runtime may add overrun checks where an instance sits on the stack. The attribute changes no
/// layout; the block stays 40 bytes, 8-byte aligned.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdResBuf
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdRxClass
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdRxDynamicLinker
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdRxMemberCollectionBuilder
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdRxModule
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdRxObject
{
	private long storage;
}
/// <summary>
/// Reserves 40 bytes (five longs' worth) with 8-byte alignment.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct CommandRecord
{
	private long storage;
}
/// <summary>
/// Reserves 48 bytes, six longs' worth.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct DrawContext
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ViewportRecord
{
	private long storage;
}
/// <summary>
/// Starts a run of eight-byte, long-aligned handle types. Each is one long wide with no padding,
/// and none converts to another.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ObjectHandle
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct EntityHandle
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct SymbolHandle
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct LayerHandle
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct BlockHandle
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct StyleHandle
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct TextHandle
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct DimensionHandle
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct TableHandle
{
	private long storage;
}
/// <summary>
/// Reserves 32 bytes with 8-byte alignment.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct OdStringData
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct PostDllMain
{
	private long storage;
}
/// <summary>
/// Reserves 32 bytes. Despite its name, nothing here saves or restores anything; it is only
/// storage.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct SysvarGuard
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _EXCEPTION_POINTERS
{
	private long storage;
}
/// <summary>
/// Uses an int field although the block is 8 bytes, so it is only 4-byte aligned. This fits the
/// Win32 FILETIME, which is two 32-bit halves, where a long field would demand 8-byte alignment.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _FILETIME
{
	private int storage;
}
/// <summary>
/// Sixteen bytes, 4-byte aligned through the int field, which matches the Win32 GUID starting with
/// a 32-bit member. The order of the two attributes has no effect.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct _GUID
{
	private int storage;
}
/// <summary>
/// The short field gives only 2-byte alignment across the 64 bytes, which suits a header made
/// mostly of 16-bit fields.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 64)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct _IMAGE_DOS_HEADER
{
	private short storage;
}
/// <summary>
/// Reserves 40 bytes with 8-byte alignment.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _RTL_CRITICAL_SECTION
{
	private long storage;
}
/// <summary>
/// Same 16-byte, int-aligned shape as _GUID above, but a separate type, so values must be copied
/// field-free through pointers or reinterpretation rather than assigned.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct __s_GUID
{
	private int storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct __std_exception_data
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _com_error
{
	private long storage;
}
/// <summary>
/// Starts a group that uses int fields with sizes of 36, 20 and 28. These are not multiples of
/// eight, which fits their 4-byte alignment.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 36)]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _s__CatchableType
{
	private int storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 36)]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _s__RTTIBaseClassDescriptor
{
	private int storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 20)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _s__RTTIClassHierarchyDescriptor
{
	/// <summary>
	/// Twenty bytes, five ints' worth, 4-byte aligned.
	/// </summary>
	private int storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 36)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _s__RTTICompleteObjectLocator2
{
	private int storage;
}
/// <summary>
/// Twenty-eight bytes, seven ints' worth.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 28)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _s__ThrowInfo
{
	private int storage;
}
/// <summary>
/// Resumes the run of eight-byte, long-aligned handle types with no padding.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ProfileHandle
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct PaletteHandle
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct MenuHandle
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ToolbarHandle
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct RibbonHandle
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct AcceleratorHandle
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct AliasHandle
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct PropertyHandle
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct SelectionHandle
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ViewHandle
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct LinkHandle
{
	private long storage;
}
/// <summary>
/// Same 40-byte, long-aligned layout and UnsafeValueType marking as OdResBuf, but a distinct type
/// that cannot be assigned to it.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct sds_resbuf
{
	private long storage;
}
/// <summary>
/// Reserves 80 bytes. The next struct has the same size but is unrelated as a type.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 80)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct tagCREATESTRUCTW
{
	private long storage;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 80)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct tagMENUITEMINFOW
{
	private long storage;
}
/// <summary>
/// Reserves 48 bytes with 8-byte alignment.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct tagMSG
{
	private long storage;
}
/// <summary>
/// Eight bytes built on an int field, so 4-byte aligned, like the Win32 POINT with its two 32-bit
/// coordinates.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct tagPOINT
{
	private int storage;
}
/// <summary>
/// Sixteen bytes, four ints' worth, 4-byte aligned, matching the Win32 RECT of four 32-bit values.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct tagRECT
{
	private int storage;
}
/// <summary>
/// Same shape as tagPOINT, eight bytes aligned to 4, but a separate type.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct tagSIZE
{
	private int storage;
}
/// <summary>
/// Reserves 24 bytes, 8-byte aligned, and is marked with UnsafeValueType.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct type_info
{
	private long storage;
}
namespace b
{
	/// <summary>
	/// Declared in namespace b, so its full name differs from any global type. It is one long wide.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct LanguageSupport
	{
		private long storage;
	}
}
namespace ATL
{
	/// <summary>
	/// Reserves 96 bytes. The next module struct reserves 72; both are 8-byte aligned.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 96)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct CAtlBaseModule
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 72)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct CAtlComModule
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct AtlHandleBase
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct AtlHandleExtra
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct AtlStringHandle
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct IAtlStringMgr
	{
		private long storage;
	}
	/// <summary>
	/// Reserves 64 bytes, eight longs' worth.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 64)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct _ATL_OBJMAP_ENTRY110
	{
		private long storage;
	}
}
namespace OBLANIX
{
	/// <summary>
	/// Although the name reads like an interface, this is a struct of eight opaque bytes with no
	/// members to call.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct IBraratiaApplicationPreferences
	{
		private long storage;
	}
}
namespace LanlaZa.Internal.Windows
{
	/// <summary>
	/// Each named value except NONE and ALL is a single bit, so values combine with bitwise OR. For
	/// example, MENUS | RIBBON = 1 | 4 = 5.
	/// </summary>
	public enum CuiItems
	{
		/// <summary>
		/// ALL = 255 sets bits 0 through 7, which includes 64 and 128 that no member names. Without
		/// a Flags attribute, ToString on a combination prints the number, so MENUS | RIBBON prints
		/// "5".
		/// </summary>
		NONE = 0, MENUS = 1, TOOLBARS = 2, RIBBON = 4, ACCELERATORS = 8, ALIASES = 16, DOUBLECLICK = 32, ALL = 255
	}
	/// <summary>
	/// Values are implicit: LARGE_WITH_TEXT = 0, SMALL_WITH_TEXT = 1, SMALL_WITHOUT_TEXT = 2. A
	/// default or zeroed value therefore reads as LARGE_WITH_TEXT, and reordering members changes
	/// the numbers.
	/// </summary>
	public enum CuiRibbonButtonStyle
	{
		LARGE_WITH_TEXT, SMALL_WITH_TEXT, SMALL_WITHOUT_TEXT
	}
	public enum CuiRibbonSeparatorStyle
	{
		/// <summary>
		/// SPACER is 0 and LINE is 1, so a default value is SPACER.
		/// </summary>
		SPACER, LINE
	}
	public enum CuiVersion
	{
		/// <summary>
		/// Implicit values 0 to 3 in the listed order, so USER = 3.
		/// </summary>
		MAJOR, MINOR, INCREMENTAL, USER
	}
	/// <summary>
	/// Each item interface here extends ICuiObject and adds GetNodeName. IQatItem alone also
	/// carries a visibility property.
	/// </summary>
	public interface IAppButtonItem : ICuiObject
	{
		string GetNodeName();
	}
	public interface IMenuItem : ICuiObject
	{
		string GetNodeName();
	}
	public interface IQatItem : ICuiObject
	{
		bool IsVisible
		{
			// MarshalAs U1 moves the bool across interop as one byte. Without it, default bool
			// marshalling uses a four-byte Win32 BOOL.
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get;
			// The setter's parameter uses the same one-byte marshalling as the getter, so reads
			// and writes agree on width.
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			set;
		}
		string GetNodeName();
	}
	public interface IRibbonRowItem : ICuiObject
	{
		string GetNodeName();
	}
	public interface IToolbarItem : ICuiObject
	{
		string GetNodeName();
	}
}
namespace LanlaZa.Windows
{
	public enum DefaultPane
	{
		/// <summary>
		/// Values run sequentially from ModeMacro = 0, so All is 24 and is not a bit mask.
		/// Inserting a member shifts every later number.
		/// </summary>
		ModeMacro, Coordinates, Snap, Grid, Ortho, Polar, ObjectTrack, LineWeight,
		PaperModel, Paper, Model, ObjectSnap, Float, Table, Spacer, ViewportMaximizePrevious,
		ViewportMaximize, ViewportMaximizeNext, DynamicInput, DynamicUcs, LayoutModelIcons, ModelIcon, LayoutIcon,
		LayoutMoreIcon, All
	}
	public enum DockSides
	{
		/// <summary>
		/// Each side is a single bit from 0x1000 to 0x8000, so sides combine with OR. For example,
		/// Left | Top = 4096 + 8192 = 12288, and None is 0.
		/// </summary>
		None = 0, Left = 4096, Top = 8192, Right = 16384, Bottom = 32768
	}
	public enum IconType
	{
		/// <summary>
		/// None = 0, so a default IconType is None. The others follow as 1, 2 and 3.
		/// </summary>
		None, Information, Critical, Warning
	}
	/// <summary>
	/// Follows the standard event pattern. A handler receives the raising object as sender and the
	/// event data as e.
	/// </summary>
	public delegate void PaletteActivatedEventHandler(object sender, PaletteActivatedEventArgs e);
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct PaletteIdData
	{
		private long storage;
	}
	public delegate void PaletteSetBeginCloseEventHandler(object sender, PaletteSetBeginCloseEventArgs e);
	/// <summary>
	/// Reserves 40 bytes. The holder struct that follows reserves only 16.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct PaletteSetReactors
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct PaletteSetReactorsHolder
	{
		private long storage;
	}
	public enum PaletteSetStyles
	{
		/// <summary>
		/// Every member is a distinct power of two, so styles combine with OR. For example,
		/// Resizable | ShowCloseButton = 1 | 8 = 9. No member has the value 0.
		/// </summary>
		ShowAutoHideButton = 2, ShowPropertiesMenu = 4, ShowCloseButton = 8, NameEditable = 16, Snappable = 32, ShowTabForSingle = 64,
		UsePaletteNameAsTitleForSingle = 128, SingleRowDock = 512, Notify = 1024, SingleRowNoVertResize = 2048, SingleColDock = 4096,
		/// <summary>
		/// Members are not listed in numeric order: Resizable = 1 and DockNewLine = 256 fill gaps
		/// left above. Bits 8192 and 16384 have no member.
		/// </summary>
		NoTitleBar = 32768, Resizable = 1, DockNewLine = 256, FixedSidesHorzAllowsVert = 65536, FixedSidesVertAllowsHorz = 131072,
		AnchoredSides = 262144, MovableButtons = 524288
	}
	/// <summary>
	/// Both delegates use the sender-and-arguments shape. Each takes its own EventArgs type, so
	/// handlers are not interchangeable between them.
	/// </summary>
	public delegate void StatusBarMouseDownEventHandler(object sender, StatusBarMouseDownEventArgs e);
	public delegate void TrayItemBubbleWindowClosedEventHandler(object sender, TrayItemBubbleWindowClosedEventArgs e);
}
namespace Microsoft.VisualC.MFC
{
	/// <summary>
	/// Reserves 32 bytes, 8-byte aligned, and is marked with UnsafeValueType.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.CompilerServices.UnsafeValueType]
	internal struct CControlCreationInfoEx
	{
		private long storage;
	}
	/// <summary>
	/// Reserves 232 bytes, twenty-nine longs' worth.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 232)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct ControlInfo
	{
		private long storage;
	}
	/// <summary>
	/// Reserves 400 bytes and is marked with UnsafeValueType, so by-value copies move the whole 400
	/// bytes.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 400)]
	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.CompilerServices.UnsafeValueType]
	internal struct CWinFormsControlSite
	{
		private long storage;
	}
	/// <summary>
	/// This is the only public struct in the file, so it is visible outside the assembly, while its
	/// single field stays private.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	[System.Runtime.CompilerServices.NativeCppClass]
	public struct IHandleEvents
	{
		private long storage;
	}
}
namespace msclr.interop.details
{
	/// <summary>
	/// One long wide, eight bytes with no padding.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct InteropHandle
	{
		private long storage;
	}
}
namespace NativeLayout
{
	/// <summary>
	/// Every struct in this namespace reserves 16 bytes with a long field, so all are 8-byte
	/// aligned and hold two longs' worth of storage.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct StdNodeHandle
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct IterationState
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct ComparerHolder
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct AllocatorBase
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct RangeHolder
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct PairHolder
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct NodeLink
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct TreeNode
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct ListNode
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct QueueNode
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct VectorBuffer
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct StringBuffer
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct WideStringBuffer
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct MapNode
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct SetNode
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct DequeBlock
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct ThreadLocalSlot
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct MutexGuard
	{
		/// <summary>
		/// Despite the name, nothing here takes or releases a lock; the struct is 16 opaque bytes.
		/// </summary>
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct ConditionVariableSlot
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct FutureState
	{
		/// <summary>
		/// Like the neighbouring state structs, this holds 16 bytes with no members that wait,
		/// signal or store a result.
		/// </summary>
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct PromiseState
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct TaskState
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct AsyncResult
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct LockState
	{
		private long storage;
	}
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	[System.Runtime.CompilerServices.NativeCppClass]
	internal struct OnceFlag
	{
		/// <summary>
		/// Despite the name, no code here checks or sets a flag; the struct only reserves 16 bytes.
		/// </summary>
		private long storage;
	}
}
