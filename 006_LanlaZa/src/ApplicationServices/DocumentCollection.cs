/*
 * Exposes document-manager notifications as .NET events and keeps a map from numeric document ids
 * to Document objects. Each of the thirteen events stores its handlers in its own delegate field.
 * Its add accessor makes sure one shared native reactor holder exists. intRefCountDocManager
 * counts how many events have at least one handler, and when the last handler of the last
 * subscribed event is removed, the holder is torn down. The internal Fire methods invoke a handler
 * list with this collection as sender, while the protected raise_ methods take the sender from the
 * caller. AddDocument, RemoveDocument and LookupDocument maintain the id map, and Dispose releases
 * the holder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Teigha.Runtime;
namespace LanlaZa.ApplicationServices
{
	[Wrapper("IcApDocManager")]
	public sealed partial class DocumentCollection : MarshalByRefObject, ICollection, IDisposable
	{
		/// <summary>
		/// Native holder shared by all thirteen events, and null while none exists.
		/// SetReactorsDocManager creates it, RemoveReactorsDocManager tears it down and sets it
		/// back to null, and Veto does nothing while it is null.
		/// </summary>
		private unsafe DocManagerReactorsHolder* mobjDocManagerReactors;

		/// <summary>
		/// Counts events whose handler list is non-null, not individual handlers. Two handlers on
		/// DocumentActivated plus one on DocumentCreated give 2. Removing both DocumentActivated
		/// handlers gives 1, and removing the DocumentCreated one gives 0, which tears down the
		/// holder.
		/// </summary>
		private int intRefCountDocManager;

		/// <summary>
		/// Handler list behind DocumentActivated, and null while it has no handlers. Each event
		/// below has a field like this, and only its changes between null and non-null touch the
		/// count.
		/// </summary>
		private DocumentCollectionEventHandler m_pDocumentActivated;

		private DocumentActivationChangedEventHandler m_pDocumentActivationChanged;

		private DocumentCollectionEventHandler m_pDocumentBecameCurrent;

		private DocumentCollectionEventHandler m_pDocumentCreated;

		private DocumentCollectionEventHandler m_pDocumentCreateStarted;

		private DocumentCollectionEventHandler m_pDocumentCreationCanceled;

		/// <summary>
		/// DocumentDestroyed uses its own handler type with DocumentDestroyedEventArgs, unlike the
		/// events typed with DocumentCollectionEventHandler.
		/// </summary>
		private DocumentDestroyedEventHandler m_pDocumentDestroyed;

		/// <summary>
		/// The three lock-mode events each have their own handler and argument types.
		/// </summary>
		private DocumentLockModeChangedEventHandler m_pDocumentLockModeChanged;

		private DocumentLockModeChangeVetoedEventHandler m_pDocumentLockModeChangeVetoed;

		private DocumentLockModeWillChangeEventHandler m_pDocumentLockModeWillChange;

		private DocumentCollectionEventHandler m_pDocumentToBeActivated;

		private DocumentCollectionEventHandler m_pDocumentToBeDeactivated;

		private DocumentCollectionEventHandler m_pDocumentToBeDestroyed;

		/// <summary>
		/// Documents keyed by their numeric id stored as an IntPtr; filled by AddDocument and
		/// emptied by RemoveDocument.
		/// </summary>
		private Dictionary<IntPtr, Document> m_DocumentList;

		/// <summary>
		/// Returns this instance, which is also the object the Synchronized event accessors lock
		/// on, so code that locks SyncRoot waits for any add or remove in progress.
		/// </summary>
		public object SyncRoot
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// False because the dictionary methods below take no lock; callers that share the
		/// collection across threads need to lock SyncRoot themselves.
		/// </summary>
		public bool IsSynchronized
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		/// <summary>
		/// All thirteen events follow the pattern shown here. The add accessor ensures the holder
		/// exists, raises the count when the list goes from null to non-null, and combines the
		/// handler. The remove accessor subtracts the handler; when the list goes from non-null to
		/// null, it lowers the count and tears down the holder once the count reaches zero.
		/// </summary>
		public event DocumentCollectionEventHandler DocumentActivated
		{
			// Synchronized locks on this instance, so adds and removes on every event are
			// serialized with each other and with the count updates.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// Called on every add but allocates only when no holder exists, so subscribing
				// after the holder was torn down creates a fresh one.
				SetReactorsDocManager();
				DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentActivated;
				// Only the first handler for this event raises the count; a second handler leaves
				// it unchanged.
				if (documentCollectionEventHandler == null)
				{
					intRefCountDocManager++;
				}
				m_pDocumentActivated = (DocumentCollectionEventHandler)Delegate.Combine(documentCollectionEventHandler, value);
				GC.KeepAlive(this);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentActivated;
				// Records whether the list was already empty, so removing from an event with no
				// handlers never lowers the count.
				bool flag = documentCollectionEventHandler == null;
				m_pDocumentActivated = (DocumentCollectionEventHandler)Delegate.Remove(documentCollectionEventHandler, value);
				// Delegate.Remove returns the list unchanged for a handler that was never added,
				// so only removing the last registered handler takes this branch.
				if (!flag && m_pDocumentActivated == null)
				{
					intRefCountDocManager--;
					// Any count at or below zero tears down the holder.
					if (intRefCountDocManager <= 0)
					{
						RemoveReactorsDocManager();
					}
				}
			}
		}

		/// <summary>
		/// Protected invoker that passes the caller's sender through unchanged. It reads the field
		/// into a local first, so the null test and the call see the same list even if another
		/// thread removes the last handler in between.
		/// </summary>
		[SpecialName]
		protected void raise_DocumentActivated(object sender, DocumentCollectionEventArgs e)
		{
			DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentActivated;
			if (documentCollectionEventHandler != null)
			{
				documentCollectionEventHandler(sender, e);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Internal entry point that passes this collection as the sender; unlike
		/// raise_DocumentActivated it does not call GC.KeepAlive. Nothing happens when no handler
		/// is attached.
		/// </summary>
		internal void FireDocumentActivated(DocumentCollectionEventArgs e)
		{
			DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentActivated;
			if (documentCollectionEventHandler != null)
			{
				documentCollectionEventHandler(this, e);
			}
		}

		/// <summary>
		/// Same bookkeeping as DocumentActivated, applied to m_pDocumentActivationChanged with its
		/// own handler and argument types; it shares the holder and the count with the other
		/// events.
		/// </summary>
		public event DocumentActivationChangedEventHandler DocumentActivationChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetReactorsDocManager();
				DocumentActivationChangedEventHandler documentActivationChangedEventHandler = m_pDocumentActivationChanged;
				if (documentActivationChangedEventHandler == null)
				{
					intRefCountDocManager++;
				}
				m_pDocumentActivationChanged = (DocumentActivationChangedEventHandler)Delegate.Combine(documentActivationChangedEventHandler, value);
				GC.KeepAlive(this);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				DocumentActivationChangedEventHandler documentActivationChangedEventHandler = m_pDocumentActivationChanged;
				bool flag = documentActivationChangedEventHandler == null;
				m_pDocumentActivationChanged = (DocumentActivationChangedEventHandler)Delegate.Remove(documentActivationChangedEventHandler, value);
				if (!flag && m_pDocumentActivationChanged == null)
				{
					intRefCountDocManager--;
					if (intRefCountDocManager <= 0)
					{
						RemoveReactorsDocManager();
					}
				}
			}
		}

		[SpecialName]
		protected void raise_DocumentActivationChanged(object sender, DocumentActivationChangedEventArgs e)
		{
			DocumentActivationChangedEventHandler documentActivationChangedEventHandler = m_pDocumentActivationChanged;
			if (documentActivationChangedEventHandler != null)
			{
				documentActivationChangedEventHandler(sender, e);
			}
			GC.KeepAlive(this);
		}

		internal void FireDocumentActivationChanged(DocumentActivationChangedEventArgs e)
		{
			DocumentActivationChangedEventHandler documentActivationChangedEventHandler = m_pDocumentActivationChanged;
			if (documentActivationChangedEventHandler != null)
			{
				documentActivationChangedEventHandler(this, e);
			}
		}

		/// <summary>
		/// Worked case: with the holder alive and the count at 1 from another event, the first add
		/// here raises the count to 2 without allocating. Removing that handler later returns the
		/// count to 1 and keeps the holder.
		/// </summary>
		public event DocumentCollectionEventHandler DocumentBecameCurrent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetReactorsDocManager();
				DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentBecameCurrent;
				if (documentCollectionEventHandler == null)
				{
					intRefCountDocManager++;
				}
				m_pDocumentBecameCurrent = (DocumentCollectionEventHandler)Delegate.Combine(documentCollectionEventHandler, value);
				GC.KeepAlive(this);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentBecameCurrent;
				bool flag = documentCollectionEventHandler == null;
				m_pDocumentBecameCurrent = (DocumentCollectionEventHandler)Delegate.Remove(documentCollectionEventHandler, value);
				if (!flag && m_pDocumentBecameCurrent == null)
				{
					intRefCountDocManager--;
					if (intRefCountDocManager <= 0)
					{
						RemoveReactorsDocManager();
					}
				}
			}
		}

		[SpecialName]
		protected void raise_DocumentBecameCurrent(object sender, DocumentCollectionEventArgs e)
		{
			DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentBecameCurrent;
			if (documentCollectionEventHandler != null)
			{
				documentCollectionEventHandler(sender, e);
			}
			GC.KeepAlive(this);
		}

		internal void FireDocumentBecameCurrent(DocumentCollectionEventArgs e)
		{
			DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentBecameCurrent;
			if (documentCollectionEventHandler != null)
			{
				documentCollectionEventHandler(this, e);
			}
		}

		/// <summary>
		/// If every event has just lost its last handler, the holder is gone; the next add here, or
		/// on any event, allocates a new one before the handler is stored.
		/// </summary>
		public event DocumentCollectionEventHandler DocumentCreated
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetReactorsDocManager();
				DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentCreated;
				if (documentCollectionEventHandler == null)
				{
					intRefCountDocManager++;
				}
				m_pDocumentCreated = (DocumentCollectionEventHandler)Delegate.Combine(documentCollectionEventHandler, value);
				GC.KeepAlive(this);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentCreated;
				bool flag = documentCollectionEventHandler == null;
				m_pDocumentCreated = (DocumentCollectionEventHandler)Delegate.Remove(documentCollectionEventHandler, value);
				if (!flag && m_pDocumentCreated == null)
				{
					intRefCountDocManager--;
					if (intRefCountDocManager <= 0)
					{
						RemoveReactorsDocManager();
					}
				}
			}
		}

		[SpecialName]
		protected void raise_DocumentCreated(object sender, DocumentCollectionEventArgs e)
		{
			DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentCreated;
			if (documentCollectionEventHandler != null)
			{
				documentCollectionEventHandler(sender, e);
			}
			GC.KeepAlive(this);
		}

		internal void FireDocumentCreated(DocumentCollectionEventArgs e)
		{
			DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentCreated;
			if (documentCollectionEventHandler != null)
			{
				documentCollectionEventHandler(this, e);
			}
		}

		/// <summary>
		/// The add accessor calls SetReactorsDocManager before touching m_pDocumentCreateStarted.
		/// If that call throws, the handler is not added and the count is unchanged.
		/// </summary>
		public event DocumentCollectionEventHandler DocumentCreateStarted
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetReactorsDocManager();
				DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentCreateStarted;
				if (documentCollectionEventHandler == null)
				{
					intRefCountDocManager++;
				}
				m_pDocumentCreateStarted = (DocumentCollectionEventHandler)Delegate.Combine(documentCollectionEventHandler, value);
				GC.KeepAlive(this);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentCreateStarted;
				bool flag = documentCollectionEventHandler == null;
				m_pDocumentCreateStarted = (DocumentCollectionEventHandler)Delegate.Remove(documentCollectionEventHandler, value);
				if (!flag && m_pDocumentCreateStarted == null)
				{
					intRefCountDocManager--;
					if (intRefCountDocManager <= 0)
					{
						RemoveReactorsDocManager();
					}
				}
			}
		}

		[SpecialName]
		protected void raise_DocumentCreateStarted(object sender, DocumentCollectionEventArgs e)
		{
			DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentCreateStarted;
			if (documentCollectionEventHandler != null)
			{
				documentCollectionEventHandler(sender, e);
			}
			GC.KeepAlive(this);
		}

		internal void FireDocumentCreateStarted(DocumentCollectionEventArgs e)
		{
			DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentCreateStarted;
			if (documentCollectionEventHandler != null)
			{
				documentCollectionEventHandler(this, e);
			}
		}

		public event DocumentCollectionEventHandler DocumentCreationCanceled
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetReactorsDocManager();
				DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentCreationCanceled;
				if (documentCollectionEventHandler == null)
				{
					intRefCountDocManager++;
				}
				m_pDocumentCreationCanceled = (DocumentCollectionEventHandler)Delegate.Combine(documentCollectionEventHandler, value);
				GC.KeepAlive(this);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentCreationCanceled;
				bool flag = documentCollectionEventHandler == null;
				m_pDocumentCreationCanceled = (DocumentCollectionEventHandler)Delegate.Remove(documentCollectionEventHandler, value);
				if (!flag && m_pDocumentCreationCanceled == null)
				{
					intRefCountDocManager--;
					if (intRefCountDocManager <= 0)
					{
						RemoveReactorsDocManager();
					}
				}
			}
		}

		/// <summary>
		/// As with the other raise_ methods, sender comes from the caller and may differ from this
		/// collection.
		/// </summary>
		[SpecialName]
		protected void raise_DocumentCreationCanceled(object sender, DocumentCollectionEventArgs e)
		{
			DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentCreationCanceled;
			if (documentCollectionEventHandler != null)
			{
				documentCollectionEventHandler(sender, e);
			}
			GC.KeepAlive(this);
		}

		internal void FireDocumentCreationCanceled(DocumentCollectionEventArgs e)
		{
			DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentCreationCanceled;
			if (documentCollectionEventHandler != null)
			{
				documentCollectionEventHandler(this, e);
			}
		}

		/// <summary>
		/// Subscribing here counts toward intRefCountDocManager like any other event, even though
		/// the handler type differs.
		/// </summary>
		public event DocumentDestroyedEventHandler DocumentDestroyed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetReactorsDocManager();
				DocumentDestroyedEventHandler documentDestroyedEventHandler = m_pDocumentDestroyed;
				if (documentDestroyedEventHandler == null)
				{
					intRefCountDocManager++;
				}
				m_pDocumentDestroyed = (DocumentDestroyedEventHandler)Delegate.Combine(documentDestroyedEventHandler, value);
				GC.KeepAlive(this);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				DocumentDestroyedEventHandler documentDestroyedEventHandler = m_pDocumentDestroyed;
				bool flag = documentDestroyedEventHandler == null;
				m_pDocumentDestroyed = (DocumentDestroyedEventHandler)Delegate.Remove(documentDestroyedEventHandler, value);
				if (!flag && m_pDocumentDestroyed == null)
				{
					intRefCountDocManager--;
					if (intRefCountDocManager <= 0)
					{
						RemoveReactorsDocManager();
					}
				}
			}
		}

		[SpecialName]
		protected void raise_DocumentDestroyed(object sender, DocumentDestroyedEventArgs e)
		{
			DocumentDestroyedEventHandler documentDestroyedEventHandler = m_pDocumentDestroyed;
			if (documentDestroyedEventHandler != null)
			{
				documentDestroyedEventHandler(sender, e);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Handlers run synchronously on the calling thread in subscription order, and an exception
		/// from one stops the rest from running.
		/// </summary>
		internal void FireDocumentDestroyed(DocumentDestroyedEventArgs e)
		{
			DocumentDestroyedEventHandler documentDestroyedEventHandler = m_pDocumentDestroyed;
			if (documentDestroyedEventHandler != null)
			{
				documentDestroyedEventHandler(this, e);
			}
		}

		/// <summary>
		/// DocumentLockModeWillChange, DocumentLockModeChanged and DocumentLockModeChangeVetoed
		/// each count separately, so subscribing to all three adds 3 to the count.
		/// </summary>
		public event DocumentLockModeChangedEventHandler DocumentLockModeChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetReactorsDocManager();
				DocumentLockModeChangedEventHandler documentLockModeChangedEventHandler = m_pDocumentLockModeChanged;
				if (documentLockModeChangedEventHandler == null)
				{
					intRefCountDocManager++;
				}
				m_pDocumentLockModeChanged = (DocumentLockModeChangedEventHandler)Delegate.Combine(documentLockModeChangedEventHandler, value);
				GC.KeepAlive(this);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				DocumentLockModeChangedEventHandler documentLockModeChangedEventHandler = m_pDocumentLockModeChanged;
				bool flag = documentLockModeChangedEventHandler == null;
				m_pDocumentLockModeChanged = (DocumentLockModeChangedEventHandler)Delegate.Remove(documentLockModeChangedEventHandler, value);
				if (!flag && m_pDocumentLockModeChanged == null)
				{
					intRefCountDocManager--;
					if (intRefCountDocManager <= 0)
					{
						RemoveReactorsDocManager();
					}
				}
			}
		}

		[SpecialName]
		protected void raise_DocumentLockModeChanged(object sender, DocumentLockModeChangedEventArgs e)
		{
			DocumentLockModeChangedEventHandler documentLockModeChangedEventHandler = m_pDocumentLockModeChanged;
			if (documentLockModeChangedEventHandler != null)
			{
				documentLockModeChangedEventHandler(sender, e);
			}
			GC.KeepAlive(this);
		}

		internal void FireDocumentLockModeChanged(DocumentLockModeChangedEventArgs e)
		{
			DocumentLockModeChangedEventHandler documentLockModeChangedEventHandler = m_pDocumentLockModeChanged;
			if (documentLockModeChangedEventHandler != null)
			{
				documentLockModeChangedEventHandler(this, e);
			}
		}

		public event DocumentLockModeChangeVetoedEventHandler DocumentLockModeChangeVetoed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetReactorsDocManager();
				DocumentLockModeChangeVetoedEventHandler documentLockModeChangeVetoedEventHandler = m_pDocumentLockModeChangeVetoed;
				if (documentLockModeChangeVetoedEventHandler == null)
				{
					intRefCountDocManager++;
				}
				m_pDocumentLockModeChangeVetoed = (DocumentLockModeChangeVetoedEventHandler)Delegate.Combine(documentLockModeChangeVetoedEventHandler, value);
				GC.KeepAlive(this);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				DocumentLockModeChangeVetoedEventHandler documentLockModeChangeVetoedEventHandler = m_pDocumentLockModeChangeVetoed;
				bool flag = documentLockModeChangeVetoedEventHandler == null;
				m_pDocumentLockModeChangeVetoed = (DocumentLockModeChangeVetoedEventHandler)Delegate.Remove(documentLockModeChangeVetoedEventHandler, value);
				if (!flag && m_pDocumentLockModeChangeVetoed == null)
				{
					intRefCountDocManager--;
					if (intRefCountDocManager <= 0)
					{
						RemoveReactorsDocManager();
					}
				}
			}
		}

		[SpecialName]
		protected void raise_DocumentLockModeChangeVetoed(object sender, DocumentLockModeChangeVetoedEventArgs e)
		{
			DocumentLockModeChangeVetoedEventHandler documentLockModeChangeVetoedEventHandler = m_pDocumentLockModeChangeVetoed;
			if (documentLockModeChangeVetoedEventHandler != null)
			{
				documentLockModeChangeVetoedEventHandler(sender, e);
			}
			GC.KeepAlive(this);
		}

		internal void FireDocumentLockModeChangeVetoed(DocumentLockModeChangeVetoedEventArgs e)
		{
			DocumentLockModeChangeVetoedEventHandler documentLockModeChangeVetoedEventHandler = m_pDocumentLockModeChangeVetoed;
			if (documentLockModeChangeVetoedEventHandler != null)
			{
				documentLockModeChangeVetoedEventHandler(this, e);
			}
		}

		public event DocumentLockModeWillChangeEventHandler DocumentLockModeWillChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetReactorsDocManager();
				DocumentLockModeWillChangeEventHandler documentLockModeWillChangeEventHandler = m_pDocumentLockModeWillChange;
				if (documentLockModeWillChangeEventHandler == null)
				{
					intRefCountDocManager++;
				}
				m_pDocumentLockModeWillChange = (DocumentLockModeWillChangeEventHandler)Delegate.Combine(documentLockModeWillChangeEventHandler, value);
				GC.KeepAlive(this);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				DocumentLockModeWillChangeEventHandler documentLockModeWillChangeEventHandler = m_pDocumentLockModeWillChange;
				bool flag = documentLockModeWillChangeEventHandler == null;
				m_pDocumentLockModeWillChange = (DocumentLockModeWillChangeEventHandler)Delegate.Remove(documentLockModeWillChangeEventHandler, value);
				if (!flag && m_pDocumentLockModeWillChange == null)
				{
					intRefCountDocManager--;
					if (intRefCountDocManager <= 0)
					{
						RemoveReactorsDocManager();
					}
				}
			}
		}

		[SpecialName]
		protected void raise_DocumentLockModeWillChange(object sender, DocumentLockModeWillChangeEventArgs e)
		{
			DocumentLockModeWillChangeEventHandler documentLockModeWillChangeEventHandler = m_pDocumentLockModeWillChange;
			if (documentLockModeWillChangeEventHandler != null)
			{
				documentLockModeWillChangeEventHandler(sender, e);
			}
			GC.KeepAlive(this);
		}

		internal void FireDocumentLockModeWillChange(DocumentLockModeWillChangeEventArgs e)
		{
			DocumentLockModeWillChangeEventHandler documentLockModeWillChangeEventHandler = m_pDocumentLockModeWillChange;
			if (documentLockModeWillChangeEventHandler != null)
			{
				documentLockModeWillChangeEventHandler(this, e);
			}
		}

		/// <summary>
		/// DocumentToBeActivated, DocumentToBeDeactivated and DocumentToBeDestroyed use
		/// DocumentCollectionEventHandler, the same type as DocumentActivated.
		/// </summary>
		public event DocumentCollectionEventHandler DocumentToBeActivated
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetReactorsDocManager();
				DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentToBeActivated;
				if (documentCollectionEventHandler == null)
				{
					intRefCountDocManager++;
				}
				m_pDocumentToBeActivated = (DocumentCollectionEventHandler)Delegate.Combine(documentCollectionEventHandler, value);
				GC.KeepAlive(this);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentToBeActivated;
				bool flag = documentCollectionEventHandler == null;
				m_pDocumentToBeActivated = (DocumentCollectionEventHandler)Delegate.Remove(documentCollectionEventHandler, value);
				if (!flag && m_pDocumentToBeActivated == null)
				{
					intRefCountDocManager--;
					if (intRefCountDocManager <= 0)
					{
						RemoveReactorsDocManager();
					}
				}
			}
		}

		[SpecialName]
		protected void raise_DocumentToBeActivated(object sender, DocumentCollectionEventArgs e)
		{
			DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentToBeActivated;
			if (documentCollectionEventHandler != null)
			{
				documentCollectionEventHandler(sender, e);
			}
			GC.KeepAlive(this);
		}

		internal void FireDocumentToBeActivated(DocumentCollectionEventArgs e)
		{
			DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentToBeActivated;
			if (documentCollectionEventHandler != null)
			{
				documentCollectionEventHandler(this, e);
			}
		}

		public event DocumentCollectionEventHandler DocumentToBeDeactivated
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetReactorsDocManager();
				DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentToBeDeactivated;
				if (documentCollectionEventHandler == null)
				{
					intRefCountDocManager++;
				}
				m_pDocumentToBeDeactivated = (DocumentCollectionEventHandler)Delegate.Combine(documentCollectionEventHandler, value);
				GC.KeepAlive(this);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentToBeDeactivated;
				bool flag = documentCollectionEventHandler == null;
				m_pDocumentToBeDeactivated = (DocumentCollectionEventHandler)Delegate.Remove(documentCollectionEventHandler, value);
				if (!flag && m_pDocumentToBeDeactivated == null)
				{
					intRefCountDocManager--;
					if (intRefCountDocManager <= 0)
					{
						RemoveReactorsDocManager();
					}
				}
			}
		}

		[SpecialName]
		protected void raise_DocumentToBeDeactivated(object sender, DocumentCollectionEventArgs e)
		{
			DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentToBeDeactivated;
			if (documentCollectionEventHandler != null)
			{
				documentCollectionEventHandler(sender, e);
			}
			GC.KeepAlive(this);
		}

		internal void FireDocumentToBeDeactivated(DocumentCollectionEventArgs e)
		{
			DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentToBeDeactivated;
			if (documentCollectionEventHandler != null)
			{
				documentCollectionEventHandler(this, e);
			}
		}

		/// <summary>
		/// With all thirteen events subscribed the count is 13, and the holder survives until every
		/// one of them has dropped its last handler.
		/// </summary>
		public event DocumentCollectionEventHandler DocumentToBeDestroyed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				SetReactorsDocManager();
				DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentToBeDestroyed;
				if (documentCollectionEventHandler == null)
				{
					intRefCountDocManager++;
				}
				m_pDocumentToBeDestroyed = (DocumentCollectionEventHandler)Delegate.Combine(documentCollectionEventHandler, value);
				GC.KeepAlive(this);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentToBeDestroyed;
				bool flag = documentCollectionEventHandler == null;
				m_pDocumentToBeDestroyed = (DocumentCollectionEventHandler)Delegate.Remove(documentCollectionEventHandler, value);
				if (!flag && m_pDocumentToBeDestroyed == null)
				{
					intRefCountDocManager--;
					if (intRefCountDocManager <= 0)
					{
						RemoveReactorsDocManager();
					}
				}
			}
		}

		[SpecialName]
		protected void raise_DocumentToBeDestroyed(object sender, DocumentCollectionEventArgs e)
		{
			DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentToBeDestroyed;
			if (documentCollectionEventHandler != null)
			{
				documentCollectionEventHandler(sender, e);
			}
			GC.KeepAlive(this);
		}

		internal void FireDocumentToBeDestroyed(DocumentCollectionEventArgs e)
		{
			DocumentCollectionEventHandler documentCollectionEventHandler = m_pDocumentToBeDestroyed;
			if (documentCollectionEventHandler != null)
			{
				documentCollectionEventHandler(this, e);
			}
		}

		/// <summary>
		/// Starts with no holder and a count of 0, so nothing native is allocated until the first
		/// subscription.
		/// </summary>
		internal unsafe DocumentCollection()
		{
			mobjDocManagerReactors = null;
			intRefCountDocManager = 0;
			m_DocumentList = new Dictionary<IntPtr, Document>();
		}

		/// <summary>
		/// Wraps the id in an IntPtr. Dictionary.Add throws ArgumentException if the id is already
		/// mapped, and in a 32-bit process new IntPtr throws OverflowException for an id outside
		/// the int range.
		/// </summary>
		internal void AddDocument(long id, Document mgDoc)
		{
			Dictionary<IntPtr, Document> documentList = m_DocumentList;
			IntPtr key = new IntPtr(id);
			documentList.Add(key, mgDoc);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Removing an id that is not mapped does nothing.
		/// </summary>
		internal void RemoveDocument(long id)
		{
			Dictionary<IntPtr, Document> documentList = m_DocumentList;
			IntPtr key = new IntPtr(id);
			documentList.Remove(key);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns null rather than throwing for an unknown id.
		/// </summary>
		internal Document LookupDocument(long id)
		{
			Dictionary<IntPtr, Document> documentList = m_DocumentList;
			IntPtr key = new IntPtr(id);
			if (documentList.ContainsKey(key))
			{
				Dictionary<IntPtr, Document> documentList2 = m_DocumentList;
				IntPtr key2 = new IntPtr(id);
				Document result = documentList2[key2];
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return null;
		}

		/// <summary>
		/// Forwards the holder to Module1.aow only while a holder exists; with no subscribed event
		/// it does nothing.
		/// </summary>
		internal unsafe void Veto()
		{
			DocManagerReactorsHolder* ptr = mobjDocManagerReactors;
			if (ptr != null)
			{
				Module1.aow(ptr);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Does nothing when no holder exists. Otherwise it passes the holder to Module1.aov and
		/// then to Module1.delete with the same size 8 given to Module1.@new. It then nulls the
		/// field so later calls skip it and SetReactorsDocManager can allocate anew. The count is
		/// left untouched.
		/// </summary>
		internal unsafe void RemoveReactorsDocManager()
		{
			DocManagerReactorsHolder* ptr = mobjDocManagerReactors;
			if (ptr != null)
			{
				DocManagerReactorsHolder* swigCPtr = ptr;
				Module1.aov(swigCPtr);
				Module1.delete((void*)swigCPtr, 8uL);
				mobjDocManagerReactors = null;
			}
		}

		/// <summary>
		/// Creates the holder once: it gets 8 bytes from Module1.@new, passes them with this
		/// collection to Module1.aou, and stores the pointer aou returns. swigCMemOwn tracks
		/// whether that step finished. If aou throws, the finally block hands the block to
		/// Module1.delete and the field stays null.
		/// </summary>
		internal unsafe void SetReactorsDocManager()
		{
			if (mobjDocManagerReactors == null)
			{
				DocManagerReactorsHolder* swigCPtr = (DocManagerReactorsHolder*)Module1.@new(8uL);
				bool swigCMemOwn = false;
				try
				{
					// If the allocation returned null, aou is skipped and null is stored, so the
					// next add tries again.
					DocManagerReactorsHolder* ptr = ((swigCPtr == null) ? null : Module1.aou(swigCPtr, this));
					// Set only after aou returns, so the finally block releases the block only
					// when an exception occurred.
					swigCMemOwn = true;
					mobjDocManagerReactors = ptr;
				}
				finally
				{
					if (!swigCMemOwn)
					{
						Module1.delete((void*)swigCPtr, 8uL);
					}
				}
			}
		}

		/// <summary>
		/// Teardown path used by Dispose; it delegates to RemoveReactorsDocManager.
		/// </summary>
		private void ReleaseReactors()
		{
			RemoveReactorsDocManager();
		}

		/// <summary>
		/// Each call builds a new DocumentIterator with no arguments; nothing from this instance,
		/// including m_DocumentList, is passed to it.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new DocumentIterator();
		}

		/// <summary>
		/// Releases the holder only when disposing is true. Handler lists and the count are left as
		/// they are, so a later subscription would create a new holder.
		/// </summary>
		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseReactors();
			}
		}

		/// <summary>
		/// Runs the disposing path and then tells the runtime to skip finalization for this object.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
