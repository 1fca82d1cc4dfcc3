/*
 * The arguments of the document manager's events, built by the native document manager's reactor;
 * a handler of a lock mode change may veto it.
 */
using System;

namespace LanlaZa.ApplicationServices
{
	public sealed class DocumentCollectionEventArgs : EventArgs
	{
	}

	public sealed class DocumentActivationChangedEventArgs : EventArgs
	{
	}

	public sealed class DocumentDestroyedEventArgs : EventArgs
	{
	}

	public class DocumentLockModeChangedEventArgs : EventArgs
	{
	}

	public sealed class DocumentLockModeChangeVetoedEventArgs : EventArgs
	{
	}

	public sealed class DocumentLockModeWillChangeEventArgs : EventArgs
	{
		private readonly DocumentCollection m_documents;

		internal DocumentLockModeWillChangeEventArgs(DocumentCollection documents)
		{
			m_documents = documents;
		}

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
