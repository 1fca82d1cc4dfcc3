/*
 * The Document members the tree calls that the wrapper file lacks: the wrapper's construction from
 * a native document (one wrapper per native document, kept by the document manager), its
 * database, name, activity, lock and window.
 */
using System;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace LanlaZa.ApplicationServices
{
	public enum DocumentLockMode
	{
		NotLocked = 0,
		AutoWrite = 1,
		Write = 4,
		ProtectedAutoWrite = 20,
		Read = 32,
		ExclusiveWrite = 64
	}

	public sealed partial class Document
	{
		internal static unsafe Document Create(IcApDocument* pDoc)
		{
			if (pDoc == null)
				return null;
			DocumentCollection docs = LanlaZa.ApplicationServices.Core.Application.DocumentManager;
			Document doc = docs.LookupDocument(new IntPtr(pDoc).ToInt64());
			if (doc == null)
			{
				doc = new Document(pDoc);
				docs.AddDocument(new IntPtr(pDoc).ToInt64(), doc);
			}
			return doc;
		}

		public unsafe DocumentLockMode LockMode(bool includeMyLocks)
		{
			DocumentLockMode result = (DocumentLockMode)Module1.docLockMode(GetImpObj(), includeMyLocks);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe Database Database
		{
			get
			{
				Database result = (Database)RXObject.Create(new IntPtr(Module1.docDatabase(GetImpObj())), false);
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe string Name
		{
			get
			{
				string result = Module1.docFileName(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe bool IsActive
		{
			get
			{
				bool result = Module1.GetActiveDocument() == GetImpObj();
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe LanlaZa.Windows.Window Window
		{
			get
			{
				LanlaZa.Windows.Window result = LanlaZa.Windows.Window.FromHandle(new IntPtr(Module1.docWindow(GetImpObj())));
				GC.KeepAlive(this);
				return result;
			}
		}

		public DocumentLock LockDocument()
		{
			return new DocumentLock(this, DocumentLockMode.Write, null, null, true);
		}
	}

	/// <summary>
	/// A lock on a document, taken when made (a lock the host refuses throws its error status) and
	/// given back by Dispose, which restores the lock mode before it.
	/// </summary>
	public sealed class DocumentLock : IDisposable
	{
		private Document m_document;

		internal unsafe DocumentLock(Document document, DocumentLockMode lockMode, string globalCommandName, string localCommandName, bool promptIfFails)
		{
			int status = Module1.lockDocument(document.GetImpObj(), (int)lockMode, globalCommandName, localCommandName, promptIfFails);
			if (status != 0)
				throw new Teigha.Runtime.Exception((ErrorStatus)status);
			m_document = document;
		}

		public unsafe void Dispose()
		{
			if (m_document != null)
			{
				Module1.unlockDocument(m_document.GetImpObj());
				m_document = null;
			}
			GC.SuppressFinalize(this);
		}
	}
}
