/*
 * Stand-in for the host's native side: the native (C++) types the 006 wrappers and the module's
 * callbacks point at (the toolkit's Od* classes, the host's Ic* classes, the STL and CRT layouts
 * of the wrappers module under their decompiled short names). They stay opaque: the managed code
 * only holds pointers to them.
 */
using System.Runtime.CompilerServices;

[NativeCppClass] internal struct w { }
[NativeCppClass] internal struct ft { }
[NativeCppClass] internal struct er { }
[NativeCppClass] internal struct di { }
[NativeCppClass] internal struct cp { }
[NativeCppClass] internal struct iv { }
[NativeCppClass] internal struct go { }
[NativeCppClass] internal struct gn { }
[NativeCppClass] internal struct eo { }
[NativeCppClass] internal struct cb { }
[NativeCppClass] internal struct ck { }
[NativeCppClass] internal struct en { }
[NativeCppClass] internal struct gm { }
[NativeCppClass] internal struct gp { }
[NativeCppClass] internal struct gx { }
[NativeCppClass] internal struct gw { }
[NativeCppClass] internal struct hy { }
[NativeCppClass] internal struct hk { }
[NativeCppClass] internal struct hj { }
[NativeCppClass] internal struct ex { }
[NativeCppClass] internal struct em { }
[NativeCppClass] internal struct eg { }
[NativeCppClass] internal struct ca { }
[NativeCppClass] internal struct z { }
[NativeCppClass] internal struct ip { }
[NativeCppClass] internal struct ii { }
[NativeCppClass] internal struct ie { }
[NativeCppClass] internal struct bh { }
[NativeCppClass] internal struct bg { }
[NativeCppClass] internal struct bf { }
[NativeCppClass] internal struct fs { }
[NativeCppClass] internal struct hw { }
[NativeCppClass] internal struct hu { }
[NativeCppClass] internal struct hl { }
[NativeCppClass] internal struct IcMgDrawJig { }
[NativeCppClass] internal struct IcCursorGuard { }
[NativeCppClass] internal struct IcMgEntityJig { }
[NativeCppClass] internal struct IcEdSelectionSetService { }
[NativeCppClass] internal struct IcString { }

[NativeCppClass] internal struct IcActivityTypeReactor { }
[NativeCppClass] internal struct PostRawDllMain { }
[NativeCppClass] internal struct OdGePoint3d { }
[NativeCppClass] internal struct OdRxObject { }
[NativeCppClass] internal struct OdString { }
[NativeCppClass] internal struct OdRxModule { }
[NativeCppClass] internal struct OdResBuf { }
[NativeCppClass] internal struct OdDbFullSubentPath { }
[NativeCppClass] internal struct OdGiViewportDraw { }
[NativeCppClass] internal struct OdDbViewTableRecord { }
[NativeCppClass] internal struct OdDbEntity { }
[NativeCppClass] internal struct OdDbDatabase { }
[NativeCppClass] internal struct OdCmColor { }
[NativeCppClass] internal struct OdGeEntity2d { }
[NativeCppClass] internal struct OdGeBoundBlock2d { }
[NativeCppClass] internal struct OdDbObjectId { }
[NativeCppClass] internal struct OdBinaryData { }
[NativeCppClass] internal struct IcMgObjectsListDrawable { }
[NativeCppClass] internal struct IcEdObjectsListDrawable { }
[NativeCppClass] internal struct TypedValueConverter { }
[NativeCppClass] internal struct IcEdInputPoint { }
[NativeCppClass] internal struct IcEdInputPointMonitor { }
[NativeCppClass] internal struct IcEdInputPointMonitorResult { }
[NativeCppClass] internal struct CWnd { }
[NativeCppClass] internal struct HWND__ { }
[NativeCppClass] internal struct HINSTANCE__ { }
[NativeCppClass] internal struct HDC__ { }
[NativeCppClass] internal struct HKEY__ { }
[NativeCppClass] internal struct BraratiaCoreManagedWrappersModule { }

[NativeCppClass] internal struct IcDb
{
	internal enum OsnapMask { }
}

internal enum __scrt_native_startup_state
{
	__scrt_native_startup_not_started = 0
}

// The Win32 message as the host's message filter hands it over.
internal struct tagMSG
{
	internal System.IntPtr hwnd;
	internal uint message;
	internal System.IntPtr wParam;
	internal System.IntPtr lParam;
	internal uint time;
	internal int pt_x;
	internal int pt_y;
}

namespace f { [NativeCppClass] internal struct __clr_placement_new_t { } }
namespace g { [NativeCppClass] internal struct __clr_placement_new_t { } }
namespace h { [NativeCppClass] internal struct __clr_placement_new_t { } }

namespace Braratia
{
	internal enum ErrorStatus
	{
		ErrorStatusOk = 0,
		ErrorStatusRetry = 1
	}

	internal enum PromptStatus { }
}

namespace std
{
	[NativeCppClass] internal struct bm { }
	[NativeCppClass] internal struct bn
	{
		[NativeCppClass] internal struct _Bxty { }
	}
	[NativeCppClass] internal struct bo { }
	[NativeCppClass] internal struct bp { }
	[NativeCppClass] internal struct dl { }
	[NativeCppClass] internal struct ds { }
	[NativeCppClass] internal struct ir { }
	[NativeCppClass] internal struct exception_ptr { }
}

namespace msclr
{
	[NativeCppClass] internal struct ep { }
	[NativeCppClass] internal struct eq { }
}
