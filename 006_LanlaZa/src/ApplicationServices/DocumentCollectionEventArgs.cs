/*
 * The arguments of the document manager's events, built by the native document manager's reactor:
 * the document, the lock modes before and after a lock mode change, and the veto of a lock.
 */
using System;

namespace LanlaZa.ApplicationServices
{
	public sealed class DocumentCollectionEventArgs : EventArgs
	{
		internal DocumentCollectionEventArgs(Document document)
		{
			Document = document;
		}

		public Document Document { get; }
	}

	public sealed class DocumentActivationChangedEventArgs : EventArgs
	{
	}

	public sealed class DocumentDestroyedEventArgs : EventArgs
	{
		internal DocumentDestroyedEventArgs(string fileName)
		{
			FileName = fileName;
		}

		public string FileName { get; }
	}

	public class DocumentLockModeChangedEventArgs : EventArgs
	{
		internal DocumentLockModeChangedEventArgs(Document document, DocumentLockMode previousMode, DocumentLockMode currentMode)
		{
			Document = document;
			PreviousMode = previousMode;
			CurrentMode = currentMode;
		}

		public Document Document { get; }

		public DocumentLockMode PreviousMode { get; }

		public DocumentLockMode CurrentMode { get; }
	}

	public sealed class DocumentLockModeChangeVetoedEventArgs : EventArgs
	{
		internal DocumentLockModeChangeVetoedEventArgs(Document document)
		{
			Document = document;
		}

		public Document Document { get; }
	}

	public sealed class DocumentLockModeWillChangeEventArgs : EventArgs
	{
		private readonly DocumentCollection m_documents;

		internal DocumentLockModeWillChangeEventArgs(DocumentCollection documents, Document document, DocumentLockMode currentMode, DocumentLockMode newMode)
		{
			m_documents = documents;
			Document = document;
			CurrentMode = currentMode;
			NewMode = newMode;
		}

		public Document Document { get; }

		public DocumentLockMode CurrentMode { get; }

		public DocumentLockMode NewMode { get; }

		/// <summary>
		/// Vetoes the lock: it is refused with eVetoed. An unlock goes ahead.
		/// </summary>
		public void Veto()
		{
			m_documents.Veto();
			GC.KeepAlive(this);
		}
	}
}
