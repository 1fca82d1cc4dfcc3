/*
 * Stand-in for the host's native side as the application, document and editor wrappers of 006
 * reach it: the native document, the reactor holders, the Acad entry points and the Module1
 * entries that no file defines. Raw memory is real unmanaged memory; a native document is the
 * engine's document held by a GCHandle (stubs/Engine/Native.cs). What no job needs yet throws
 * NotSupportedException with its own name.
 */
using System;
using Engine;
using LanlaZa.ApplicationServices;

internal struct DocManagerReactorsHolder { }
internal struct EditorReactorsHolder { }
internal struct IBraratiaDocMgmtService { }

internal unsafe struct AppEditorReactorsHolder
{
	internal static AppEditorReactorsHolder* createInstance() => throw new NotSupportedException("AppEditorReactorsHolder.createInstance");
	internal static AppEditorReactorsHolder* addReactor(AppEditorReactorsHolder* p) => throw new NotSupportedException("AppEditorReactorsHolder.addReactor");
	internal static void removeReactor(AppEditorReactorsHolder* p) => throw new NotSupportedException("AppEditorReactorsHolder.removeReactor");
	internal static void delete(AppEditorReactorsHolder* p) => throw new NotSupportedException("AppEditorReactorsHolder.delete");
}

internal unsafe struct AppActivityTypeReactorHolder
{
	internal static AppActivityTypeReactorHolder* createInstance() => throw new NotSupportedException("AppActivityTypeReactorHolder.createInstance");
	internal static AppActivityTypeReactorHolder* addReactor(AppActivityTypeReactorHolder* p) => throw new NotSupportedException("AppActivityTypeReactorHolder.addReactor");
	internal static void removeReactor(AppActivityTypeReactorHolder* p) => throw new NotSupportedException("AppActivityTypeReactorHolder.removeReactor");
	internal static void delete(AppActivityTypeReactorHolder* p) => throw new NotSupportedException("AppActivityTypeReactorHolder.delete");
}

internal unsafe struct AppMessageFilterCallbackHolder
{
	internal static AppMessageFilterCallbackHolder* createInstance() => throw new NotSupportedException("AppMessageFilterCallbackHolder.createInstance");
	internal static AppMessageFilterCallbackHolder* addReactor(AppMessageFilterCallbackHolder* p) => throw new NotSupportedException("AppMessageFilterCallbackHolder.addReactor");
	internal static void removeReactor(AppMessageFilterCallbackHolder* p) => throw new NotSupportedException("AppMessageFilterCallbackHolder.removeReactor");
	internal static void delete(AppMessageFilterCallbackHolder* p) => throw new NotSupportedException("AppMessageFilterCallbackHolder.delete");
}

internal static unsafe class Acad
{
	internal static void* icedGetHwndAcad() => throw new NotSupportedException("icedGetHwndAcad");
	internal static int icedUpdateDisplay() => throw new NotSupportedException("icedUpdateDisplay");
	internal static object icedGetVar(string name) => throw new NotSupportedException("icedGetVar");
	internal static void icedAlert(string message) => Session.WriteLine(message);
	internal static int icedGetScreenDpi() => throw new NotSupportedException("icedGetScreenDpi");
	// The host's automation (COM) application object.
	internal static object icedGetAcadApplication() => new LanlaZa.Interop.AcadApplication();
}

internal partial class Module1
{

	// The document manager's reactors.
	internal static unsafe DocManagerReactorsHolder* aou(DocManagerReactorsHolder* holder, DocumentCollection docs) => throw new NotSupportedException("aou");
	internal static unsafe void aov(DocManagerReactorsHolder* holder) => throw new NotSupportedException("aov");
	internal static unsafe void aow(DocManagerReactorsHolder* holder) => throw new NotSupportedException("aow");

	// A document's editor reactors.
	internal static unsafe EditorReactorsHolder* InitializeEditorReactors(EditorReactorsHolder* holder, Document doc) => throw new NotSupportedException("InitializeEditorReactors");
	internal static unsafe void DisposeOfEditorReactors(EditorReactorsHolder* holder) => throw new NotSupportedException("DisposeOfEditorReactors");
	internal static unsafe void MarkReactorsAsVetoed(EditorReactorsHolder* holder) => throw new NotSupportedException("MarkReactorsAsVetoed");

	// The host's documents.
	internal static unsafe int documentCount() => Session.Documents.Count;
	internal static unsafe IcApDocument* document(int index) => Native.Ptr<IcApDocument>(Session.Documents[index]);
	internal static unsafe string docFileName(IcApDocument* pDoc) => Native.Obj<HostDocument>(pDoc).Name;
	internal static unsafe void* docDatabase(IcApDocument* pDoc) => Native.Ptr(Native.Obj<HostDocument>(pDoc).Database).ToPointer();
	internal static unsafe int docLockMode(IcApDocument* pDoc, bool includeMyLocks) => throw new NotSupportedException("docLockMode");
	// The engine's documents have one user: a lock is always granted (0 is eOk).
	internal static unsafe int lockDocument(IcApDocument* pDoc, int lockMode, string globalCommandName, string localCommandName, bool promptIfFails) => 0;
	internal static unsafe int unlockDocument(IcApDocument* pDoc) => 0;
	internal static unsafe void* docWindow(IcApDocument* pDoc) => throw new NotSupportedException("docWindow");

	// The document service: a position is the 1-based index of a document, 0 is the end.
	internal static unsafe IBraratiaDocMgmtService* docMgmtService() => null;
	internal static unsafe ulong docServiceFirst(IBraratiaDocMgmtService* svc) => Session.Documents.Count > 0 ? 1UL : 0UL;
	internal static unsafe ulong docServiceNext(IBraratiaDocMgmtService* svc, ulong position) => position < (ulong)Session.Documents.Count ? position + 1 : 0UL;
	internal static unsafe IcApDocument* docServiceDocument(IBraratiaDocMgmtService* svc, ulong position) => Native.Ptr<IcApDocument>(Session.Documents[(int)position - 1]);

	internal static unsafe void icedSaveDatabase(void* pDb, string fileName, int version, bool saveThumbnailImage) => throw new NotSupportedException("icedSaveDatabase");

	// The command line.
	internal static void icedPrompt(string message) => Session.Write(message);
}

internal static partial class UnsafeNativeMethods
{
	[System.Runtime.InteropServices.DllImport("user32.dll")]
	internal static extern bool EnableWindow(IntPtr hWnd, bool bEnable);
}
