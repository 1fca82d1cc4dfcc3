/*
 * Stand-in for the host's native side as the application, document and editor wrappers of 006
 * reach it: the native document, its lock, the reactor holders, the Acad entry points and the
 * Module1 entries that no file defines. Raw memory is real unmanaged memory; a native document is
 * the engine's document held by a GCHandle (stubs/Engine/Native.cs). What no job needs yet throws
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

// The activity reactor: the host calls it when it is idle, and it calls the module's OnIdle.
internal unsafe struct AppActivityTypeReactorHolder
{
	private sealed class Reactor
	{
		internal Action Idle;
	}

	internal static AppActivityTypeReactorHolder* createInstance()
	{
		Reactor reactor = new Reactor();
		AppActivityTypeReactorHolder* p = Native.Ptr<AppActivityTypeReactorHolder>(reactor);
		reactor.Idle = () => Module1.OnIdle((LanlaZa.ApplicationServices.Core.AppActivityTypeReactor*)p);
		return p;
	}

	internal static AppActivityTypeReactorHolder* addReactor(AppActivityTypeReactorHolder* p)
	{
		Session.IdleCallbacks.Add(Native.Obj<Reactor>(p).Idle);
		return p;
	}

	internal static void removeReactor(AppActivityTypeReactorHolder* p) => Session.IdleCallbacks.Remove(Native.Obj<Reactor>(p).Idle);
	internal static void delete(AppActivityTypeReactorHolder* p) => Native.Free(new IntPtr(p));
}

// The message filter: the host passes it each message before handling it, and it calls the
// module's PreTranslateMessage with the native message, which the handlers may change.
internal unsafe struct AppMessageFilterCallbackHolder
{
	private sealed class Filter
	{
		internal Func<int[], bool> Callback = message =>
		{
			tagMSG msg = new tagMSG { message = (uint)message[0], wParam = new IntPtr(message[1]) };
			bool handled = Module1.PreTranslateMessage(&msg) != 0;
			message[0] = (int)msg.message;
			message[1] = msg.wParam.ToInt32();
			return handled;
		};
	}

	internal static AppMessageFilterCallbackHolder* createInstance() => Native.Ptr<AppMessageFilterCallbackHolder>(new Filter());

	internal static AppMessageFilterCallbackHolder* addReactor(AppMessageFilterCallbackHolder* p)
	{
		Session.MessageFilters.Add(Native.Obj<Filter>(p).Callback);
		return p;
	}

	internal static void removeReactor(AppMessageFilterCallbackHolder* p) => Session.MessageFilters.Remove(Native.Obj<Filter>(p).Callback);
	internal static void delete(AppMessageFilterCallbackHolder* p) => Native.Free(new IntPtr(p));
}

// A document's reactors: the host tells them of the document's close and xref sub-commands, and
// they raise the Document's events. The holder's memory keeps the reactor's pointer.
internal sealed class DocumentEditorReactors : DocumentReactor
{
	internal DocumentEditorReactors(Document document, HostDocument hostDocument)
	{
		Document = document;
		HostDocument = hostDocument;
	}

	internal Document Document { get; }
	internal HostDocument HostDocument { get; }

	public override void ImpliedSelectionChanged() => Document.FireImpliedSelectionChanged(EventArgs.Empty);
	public override void BeginClose() => Document.FireBeginDocumentClose(new DocumentBeginCloseEventArgs(Document));
	public override void CloseAborted() => Document.FireCloseAborted(EventArgs.Empty);
	public override void CloseWillStart() => Document.FireCloseWillStart(EventArgs.Empty);

	public override void XrefSubcommand(string subcommand, int activity, DbObject block, string path)
	{
		XrefSubcommandActivity a = (XrefSubcommandActivity)activity;
		Teigha.DatabaseServices.ObjectId id = block == null ? Teigha.DatabaseServices.ObjectId.Null : new Teigha.DatabaseServices.ObjectId(Native.Ptr(block));
		switch (subcommand)
		{
			case "ATTACH": Document.FireXrefSubcommandAttachItem(new XrefSubcommandPathEventArgs(a, path)); break;
			case "OVERLAY": Document.FireXrefSubcommandOverlayItem(new XrefSubcommandPathEventArgs(a, path)); break;
			case "BIND": Document.FireXrefSubcommandBindItem(new XrefSubcommandBlockIdEventArgs(a, id)); break;
			case "DETACH": Document.FireXrefSubcommandDetachItem(new XrefSubcommandBlockIdEventArgs(a, id)); break;
			case "RELOAD": Document.FireXrefSubcommandReloadItem(new XrefSubcommandBlockIdEventArgs(a, id)); break;
			case "UNLOAD": Document.FireXrefSubcommandUnloadItem(new XrefSubcommandBlockIdEventArgs(a, id)); break;
			case "PATH": Document.FireXrefSubcommandPathItem(new XrefSubcommandBlockIdPathEventArgs(a, id, path)); break;
		}
	}
}

// The document manager's reactors: the host tells them what happens to its documents, and they
// raise the DocumentCollection's events. The holder's memory keeps the reactor's pointer.
internal sealed class DocumentManagerReactors : DocumentManagerReactor
{
	internal DocumentManagerReactors(DocumentCollection documents)
	{
		Documents = documents;
	}

	internal DocumentCollection Documents { get; }

	public override void DocumentEvent(string name, HostDocument doc)
	{
		DocumentCollectionEventArgs e = new DocumentCollectionEventArgs();
		switch (name)
		{
			case "DocumentCreateStarted": Documents.FireDocumentCreateStarted(e); break;
			case "DocumentCreated": Documents.FireDocumentCreated(e); break;
			case "DocumentCreationCanceled": Documents.FireDocumentCreationCanceled(e); break;
			case "DocumentToBeDeactivated": Documents.FireDocumentToBeDeactivated(e); break;
			case "DocumentToBeActivated": Documents.FireDocumentToBeActivated(e); break;
			case "DocumentBecameCurrent": Documents.FireDocumentBecameCurrent(e); break;
			case "DocumentActivated": Documents.FireDocumentActivated(e); break;
			case "DocumentToBeDestroyed": Documents.FireDocumentToBeDestroyed(e); break;
			case "DocumentDestroyed": Documents.FireDocumentDestroyed(new DocumentDestroyedEventArgs()); break;
			case "DocumentLockModeWillChange": Documents.FireDocumentLockModeWillChange(new DocumentLockModeWillChangeEventArgs(Documents)); break;
			case "DocumentLockModeChangeVetoed": Documents.FireDocumentLockModeChangeVetoed(new DocumentLockModeChangeVetoedEventArgs()); break;
			case "DocumentLockModeChanged": Documents.FireDocumentLockModeChanged(new DocumentLockModeChangedEventArgs()); break;
		}
	}
}

internal static unsafe class Acad
{
	internal static void* icedGetHwndAcad() => Module1.MainWindow();
	internal static int icedUpdateDisplay() => throw new NotSupportedException("icedUpdateDisplay");
	// A system variable of the host (Session.GetVar); a point as a Point3d.
	internal static object icedGetVar(string name) => Session.GetVar(name) is double[] p ? new Teigha.Geometry.Point3d(p[0], p[1], p[2]) : Session.GetVar(name);
	internal static void icedAlert(string message) => Session.WriteLine(message);
	// The host's screen: 96 pixels per inch, one pixel per device-independent unit.
	internal static int icedGetScreenDpi() => 96;
	// The host's automation (COM) application object.
	internal static object icedGetAcadApplication() => new LanlaZa.Interop.AcadApplication();
}

internal partial class Module1
{

	// The document manager's reactors.
	internal static unsafe DocManagerReactorsHolder* aou(DocManagerReactorsHolder* holder, DocumentCollection docs)
	{
		DocumentManagerReactors reactors = new DocumentManagerReactors(docs);
		Session.DocumentManagerReactors.Add(reactors);
		*(IntPtr*)holder = Native.Ptr(reactors);
		return holder;
	}

	internal static unsafe void aov(DocManagerReactorsHolder* holder)
	{
		Session.DocumentManagerReactors.Remove(Native.Obj<DocumentManagerReactors>(*(IntPtr*)holder));
		Native.Free(*(IntPtr*)holder);
		*(IntPtr*)holder = IntPtr.Zero;
	}

	// A handler vetoes the lock mode change the reactors are telling of.
	internal static unsafe void aow(DocManagerReactorsHolder* holder) => Native.Obj<DocumentManagerReactors>(*(IntPtr*)holder).Vetoed = true;

	// A document's editor reactors.
	internal static unsafe EditorReactorsHolder* InitializeEditorReactors(EditorReactorsHolder* holder, Document doc)
	{
		HostDocument hostDocument = Native.Obj<HostDocument>(doc.GetImpObj());
		DocumentEditorReactors reactors = new DocumentEditorReactors(doc, hostDocument);
		hostDocument.Reactors.Add(reactors);
		*(IntPtr*)holder = Native.Ptr(reactors);
		return holder;
	}

	internal static unsafe void DisposeOfEditorReactors(EditorReactorsHolder* holder)
	{
		DocumentEditorReactors reactors = Native.Obj<DocumentEditorReactors>(*(IntPtr*)holder);
		reactors.HostDocument.Reactors.Remove(reactors);
		Native.Free(*(IntPtr*)holder);
		*(IntPtr*)holder = IntPtr.Zero;
	}

	// A handler vetoes the close the reactors are telling of.
	internal static unsafe void MarkReactorsAsVetoed(EditorReactorsHolder* holder) => Native.Obj<DocumentEditorReactors>(*(IntPtr*)holder).Vetoed = true;

	// The host's documents.
	internal static unsafe int documentCount() => Session.Documents.Count;
	internal static unsafe IcApDocument* document(int index) => Native.Ptr<IcApDocument>(Session.Documents[index]);
	// A saved drawing's document is named by its full path; a new one (or one being created) by its name.
	internal static unsafe string docFileName(IcApDocument* pDoc) => Native.Obj<HostDocument>(pDoc).Database?.FileName ?? Native.Obj<HostDocument>(pDoc).Name;
	internal static unsafe void* docDatabase(IcApDocument* pDoc) => Native.Ptr(Native.Obj<HostDocument>(pDoc).Database).ToPointer();
	// The document's lock mode (Session.LockMode): the host runs every command in one execution
	// context and counts every lock, the caller's own included.
	internal static unsafe int docLockMode(IcApDocument* pDoc, bool includeMyLocks) => Session.LockMode(Native.Obj<HostDocument>(pDoc));

	// A lock: 0 (eOk) or the error code of a refusal, which the host tells where asked to.
	internal static unsafe int lockDocument(IcApDocument* pDoc, int lockMode, string globalCommandName, string localCommandName, bool promptIfFails)
	{
		HostDocument doc = Native.Obj<HostDocument>(pDoc);
		int status = Session.Lock(doc, lockMode);
		if (status != 0 && promptIfFails)
			Session.WriteLine((Session.AtLineStart ? "" : Environment.NewLine) + "Unable to lock " + doc.Name + " for " + (DocumentLockMode)lockMode + ": " + (Teigha.Runtime.ErrorStatus)status + ".");
		return status;
	}

	internal static unsafe int unlockDocument(IcApDocument* pDoc) => Session.Unlock(Native.Obj<HostDocument>(pDoc));
	internal static unsafe void* docWindow(IcApDocument* pDoc) => Native.Ptr(Native.Obj<HostDocument>(pDoc).Window).ToPointer();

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
