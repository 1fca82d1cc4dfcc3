/*
 * Stand-in for the host's native side: the native functions and data of the LanlaZa core module
 * that 006's Module1 and the configuration classes call (the C++/CLI start-up state and helpers,
 * the toolkit's string and object helpers, the jig and reactor constructors). None is needed by a
 * job yet, so each function throws
 * NotSupportedException with its name; the data fields hold the module's start-up state.
 */
using System;

internal unsafe partial class Module1
{
	internal static OdRxModule* ml;
	internal static int aeo;
	internal static c.Progress aeq;
	internal static c.Progress aes;
	internal static bool aet;
	internal static bool aev;
	internal static int aew;
	internal static int aex;
	internal static bool aey;
	internal static bool aez;
	internal static c.Progress afa;
	internal static bool afb;
	internal static c.Progress afc;
	internal static delegate*<void>* afn;
	internal static ulong afo;
	internal static delegate*<void>* afr;
	internal static __scrt_native_startup_state __scrt_current_native_startup_state;
	internal static uint __scrt_native_dllmain_reason;

	internal static void amb() { throw new NotSupportedException("amb"); }
	internal static void __ExceptionPtrDestroy(void* a0) { throw new NotSupportedException("__ExceptionPtrDestroy"); }
	internal static void _app_exit_callback() { throw new NotSupportedException("_app_exit_callback"); }
	internal static void _cexit() { throw new NotSupportedException("_cexit"); }
	internal static void _atexit_m(delegate*<void> a0) { throw new NotSupportedException("_atexit_m"); }
	internal static void _exit_callback() { throw new NotSupportedException("_exit_callback"); }
	internal static void RawDllMain(void* a0, uint a1, void* a2) { throw new NotSupportedException("RawDllMain"); }
	internal static void odrxFree(void* a0) { throw new NotSupportedException("odrxFree"); }

	// Strings and objects of the toolkit.
	internal static void agr(long a0) { throw new NotSupportedException("agr"); }
	internal static void agg(long a0) { throw new NotSupportedException("agg"); }
	internal static ulong aht(char* a0) { throw new NotSupportedException("aht"); }
	internal static void agv(std.bm* a0, char* a1, ulong a2) { throw new NotSupportedException("agv"); }
	internal static void* ahi(ulong a0) { throw new NotSupportedException("ahi"); }
	internal static void ahq() { throw new NotSupportedException("ahq"); }
	internal static char* ali(OdString* a0) { throw new NotSupportedException("ali"); }
	internal static int bem(OdString* a0, sbyte* a1) { throw new NotSupportedException("bem"); }
	internal static void boy(OdString* a0) { throw new NotSupportedException("boy"); }
	internal static void bjh(OdRxObject* a0) { throw new NotSupportedException("bjh"); }
	internal static void bjq(IcEdObjectsListDrawable* a0) { throw new NotSupportedException("bjq"); }
	internal static void buw(OdGeEntity2d* a0) { throw new NotSupportedException("buw"); }
	internal static Teigha.Geometry.Point3d OdGePoint3dToPoint3d(OdGePoint3d a0) { throw new NotSupportedException("OdGePoint3dToPoint3d"); }
	internal static char* getRegistryBRARATIARootL() { throw new NotSupportedException("getRegistryBRARATIARootL"); }

	// The module object, the jigs and the reactors.
	internal static void* aik(ulong a0) { throw new NotSupportedException("aik"); }
	internal static cb* ail(cb* a0, HINSTANCE__* a1) { throw new NotSupportedException("ail"); }
	internal static void* akh(ulong a0) { throw new NotSupportedException("akh"); }
	internal static IcMgDrawJig* ajm(IcMgDrawJig* a0, LanlaZa.EditorInput.DrawJig a1) { throw new NotSupportedException("ajm"); }
	internal static IcMgEntityJig* akj(IcMgEntityJig* a0, OdDbEntity* a1, LanlaZa.EditorInput.EntityJig a2) { throw new NotSupportedException("akj"); }
	internal static void asm(LanlaZa.ApplicationServices.Core.AppEditorReactors* a0) { throw new NotSupportedException("asm"); }
	internal static void bne(IcActivityTypeReactor* a0) { throw new NotSupportedException("bne"); }
	internal static void awv(LanlaZa.EditorInput.InputSelectionFilter* a0) { throw new NotSupportedException("awv"); }
	internal static void ayc(LanlaZa.EditorInput.InputPointMonitor* a0) { throw new NotSupportedException("ayc"); }
	internal static void ayg(LanlaZa.EditorInput.InputPointFilter* a0) { throw new NotSupportedException("ayg"); }
	internal static void bqi(IcCursorGuard* a0) { throw new NotSupportedException("bqi"); }
	internal static void icedSSSetKwordCallbackPtr(ulong a0) { throw new NotSupportedException("icedSSSetKwordCallbackPtr"); }

	// GCHandle slots released by the native side.
	internal static void amn(long a0) { throw new NotSupportedException("amn"); }
	internal static void amo(long a0) { throw new NotSupportedException("amo"); }
	internal static void amp(long a0) { throw new NotSupportedException("amp"); }
	internal static void ayv(long a0) { throw new NotSupportedException("ayv"); }
	internal static void azt(long a0) { throw new NotSupportedException("azt"); }
	internal static void azu(long a0) { throw new NotSupportedException("azu"); }
	internal static void bac(long a0) { throw new NotSupportedException("bac"); }
	internal static void bbo(long a0) { throw new NotSupportedException("bbo"); }
	internal static void bbp(long a0) { throw new NotSupportedException("bbp"); }
	internal static void bbq(long a0) { throw new NotSupportedException("bbq"); }
	internal static void bbs(long a0) { throw new NotSupportedException("bbs"); }
	internal static void bfb(long a0) { throw new NotSupportedException("bfb"); }
	internal static void biv(long a0) { throw new NotSupportedException("biv"); }

	// The C++/CLI module start-up.
	internal static void bge(string a0, Exception a1) { throw new NotSupportedException("bge"); }
	internal static bool bgk() { throw new NotSupportedException("bgk"); }
	internal static bool bgl() { throw new NotSupportedException("bgl"); }
	internal static void bgo() { throw new NotSupportedException("bgo"); }
	internal static void bhc(c.LanguageSupport* a0) { throw new NotSupportedException("bhc"); }
	internal static void bhf() { throw new NotSupportedException("bhf"); }
	internal static void bhh(c.LanguageSupport* a0, Exception a1) { throw new NotSupportedException("bhh"); }
	internal static void bhm(iv* a0, string a1) { throw new NotSupportedException("bhm"); }
	internal static void bhn(iv* a0) { throw new NotSupportedException("bhn"); }
	internal static void bho(iv* a0) { throw new NotSupportedException("bho"); }
	internal static void bhs(object a0) { throw new NotSupportedException("bhs"); }
	internal static object bht() { throw new NotSupportedException("bht"); }
	internal static void bhu() { throw new NotSupportedException("bhu"); }

	// The host's unit conversions.
	internal static string icedAngToS(double value, int unit, int precision) { throw new NotSupportedException("icedAngToS"); }
	internal static double icedDistOF(string value, int unit) { throw new NotSupportedException("icedDistOF"); }
	internal static double icedAngToF(string value, int unit) { throw new NotSupportedException("icedAngToF"); }
	internal static double icedRawAngToF(string value, int unit) { throw new NotSupportedException("icedRawAngToF"); }
}
