/*
 * Wraps a native document pointer in a managed Document and exposes the native document's
 * notifications as ordinary .NET events. Native reactors are created by SetReactors when a handler
 * is added to any event. intRefCount tracks how many event fields have gone from empty to holding
 * handlers. When a removal empties the last such field, RemoveReactors frees the reactors. The
 * internal Fire methods pass this Document as sender into the protected raise_ methods, and each
 * raise_ method invokes a snapshot of its handler list. The class also caches an Editor and
 * exposes the native pointer, a per-document Hashtable and the Database's TransactionManager;
 * Dispose frees the reactors and the Editor but leaves the native document pointer in place.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections;
using Teigha.DatabaseServices;
using LanlaZa.EditorInput;

namespace LanlaZa.ApplicationServices
{
	[Teigha.Runtime.WrapperAttribute("IcApDocument")]
	public sealed partial class Document
		: IDisposable
	{
		#region Fields

		/// <summary>
		/// Native document this wrapper stands for. The constructor sets it and only Reset clears
		/// it. GetImpObj and UnmanagedObject read it, so after Reset they return null and
		/// IntPtr.Zero respectively.
		/// </summary>
		private unsafe IcApDocument* mpDoc;
		/// <summary>
		/// Built on first read of the Editor property and released by Dispose(true), which sets it
		/// back to null, so a later read of Editor builds a fresh one.
		/// </summary>
		private Editor mobjEditor;
		/// <summary>
		/// Null whenever no native reactors exist. SetReactors fills it, RemoveReactors frees and
		/// clears it, and Veto only marks the holder without freeing it.
		/// </summary>
		private unsafe EditorReactorsHolder* mobjEditorReactorsHolder;
		/// <summary>
		/// Rises by one when an event field goes from no handlers to some, and falls by one when a
		/// removal empties a field. For example, two CommandEnded handlers plus one ViewChanged
		/// handler give 2, not 3; reactors are removed only when a removal brings this to zero or
		/// below.
		/// </summary>
		private int intRefCount;
		/// <summary>
		/// Starts false in the constructor and only databaseToBeDestroyed ever changes it, to true;
		/// nothing in this class sets it back.
		/// </summary>
		private bool mDatabaseToBeDestroyedStarted;

		#region Events members

		/// <summary>
		/// Each field below is the multicast backing store for the matching public event. Null
		/// means the event has no handlers, and the add and remove accessors test exactly that to
		/// decide whether intRefCount changes.
		/// </summary>
		private LayoutSwitchedEventHandler m_LayoutSwitchedEventHandler;
		private LayoutSwitchingEventHandler m_LayoutSwitchingEventHandler;
		private CommandEventHandler m_CommandWillStartHandler;
		private CommandEventHandler m_CommandCancelledHandler;
		private CommandEventHandler m_CommandEndedHandler;
		private CommandEventHandler m_CommandFailedHandler;
		private UnknownCommandEventHandler m_UnknownCommandHandler;
		private LispWillStartEventHandler m_LispWillStartHandler;
		private EventHandler m_LispEndedHandler;
		private EventHandler m_LispCancelledHandler;
		private EventHandler m_ViewChangedHandler;
		private EventHandler m_ImpliedSelectionChangedHandler;
		private DocumentBeginCloseEventHandler m_BeginDocumentCloseHandler;
		private DrawingOpenEventHandler m_BeginDwgOpenHandler;
		private EventHandler m_pCloseAbortedEvent;
		private EventHandler m_pCloseWillStartEvent;
		private XrefSubcommandBlockIdEventHandler m_pXrefSubcommandBindItemEvent;
		private XrefSubcommandPathEventHandler m_pXrefSubcommandAttachItemEvent;
		private XrefSubcommandPathEventHandler m_pXrefSubcommandOverlayItemEvent;
		private XrefSubcommandBlockIdEventHandler m_pXrefSubcommandDetachItemEvent;
		private XrefSubcommandBlockIdPathEventHandler m_pXrefSubcommandPathItemEvent;
		private XrefSubcommandBlockIdEventHandler m_pXrefSubcommandReloadItemEvent;
		private XrefSubcommandBlockIdEventHandler m_pXrefSubcommandUnloadItemEvent;

		#endregion Event members

		/// <summary>
		/// Readonly and created in the constructor, so UserData never returns null. Hashtable.Add
		/// throws on a duplicate key, while the indexer setter overwrites the existing value.
		/// </summary>
		private readonly Hashtable m_userData;

		#endregion Fields

		#region Events

		#region Event LayoutSwitched

		/// <summary>
		/// Occurs after the LayoutSwitched
		/// </summary>
		public event LayoutSwitchedEventHandler LayoutSwitched
		{
			// MethodImplOptions.Synchronized on an instance accessor locks on this Document. Adds
			// and removes on all events here are therefore serialized, so the null test, the
			// intRefCount update and the delegate swap happen together.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// Runs before the handler is stored. If reactor creation throws, the exception
				// leaves the accessor before intRefCount or the handler list change. When the
				// holder already exists, SetReactors does nothing beyond its null check.
				SetReactors();
				// Only the empty-to-non-empty transition counts: the first LayoutSwitched
				// subscriber raises intRefCount from, say, 0 to 1, and a second subscriber leaves
				// it at 1.
				if (m_LayoutSwitchedEventHandler == null)
				{
					++intRefCount;
				}

				// Delegate.Combine returns a new combined delegate instead of changing the old
				// one. If the same handler is added twice it runs twice per event, and it takes
				// two removals to empty the field again.
				m_LayoutSwitchedEventHandler = (LayoutSwitchedEventHandler)Delegate.Combine(m_LayoutSwitchedEventHandler, value);
				// Keeps this Document reachable until the subscription is fully recorded, matching
				// the pattern used after every use of native state in this class.
				GC.KeepAlive(this);
			}
			// Takes the same instance lock as the add accessor, so a remove cannot interleave with
			// an add on any event of this Document.
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				// Captured before Delegate.Remove so the code can tell whether this particular
				// call emptied the list. Removing from an event that already had no handlers
				// leaves isNull true, and no count changes.
				bool isNull = m_LayoutSwitchedEventHandler == null;
				// Delegate.Remove takes out the last occurrence of value. If value was never
				// added, the list comes back unchanged.
				m_LayoutSwitchedEventHandler = (LayoutSwitchedEventHandler)Delegate.Remove(m_LayoutSwitchedEventHandler, value);
				// Only a removal that turns a non-empty list into null counts. Removing one of two
				// handlers, or a handler that was never added, leaves intRefCount as it was.
				if ((isNull == false) && (m_LayoutSwitchedEventHandler == null))
				{
					// Reactors outlive this event as long as another event still has handlers.
					// With LayoutSwitched and CommandEnded both subscribed (count 2), emptying
					// LayoutSwitched drops the count to 1 and the reactors stay.
					if (--intRefCount <= 0)
					{
						// Frees the holder shared by every event, so no event of this Document
						// receives native notifications until another add calls SetReactors again.
						RemoveReactors();
					}
				}
			}
		}

        /// <summary>
        /// Raises the <see cref="LanlaZa.ApplicationServices.Document.LayoutSwitched"/> event.
        /// </summary>
        /// <param name="sender"><see cref="LanlaZa.ApplicationServices.Document"/> that fires event.</param>
        /// <param name="e"><see cref="LanlaZa.ApplicationServices.LayoutSwitchedEventArgs"/> that contains event date.</param>
        protected void raise_LayoutSwitched(object sender, LayoutSwitchedEventArgs e)
        {
            // The handler list is copied to a local before the null test. This method takes no
            // lock, so a concurrent remove that nulls the field cannot make the call below hit
            // null.
            LayoutSwitchedEventHandler eh = m_LayoutSwitchedEventHandler;
            if (eh != null)
                eh(sender, e);
            // Keeps the Document reachable until every handler has returned.
            GC.KeepAlive(this);
        }

		#endregion Event LayoutSwitched


		#region Event LayoutSwitching

		/// <summary>
		/// Occurs after the Layout is Switching
		/// </summary>
		public event LayoutSwitchingEventHandler LayoutSwitching
		{
			// Same instance lock as every other accessor, so LayoutSwitching and LayoutSwitched
			// subscriptions cannot race on intRefCount.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// Every add goes through SetReactors first. A Document that is only ever
				// subscribed to LayoutSwitching still gets the full reactor holder.
				SetReactors();
				// With LayoutSwitched already subscribed (count 1), the first LayoutSwitching
				// handler makes the count 2.
				if (m_LayoutSwitchingEventHandler == null)
				{
					++intRefCount;
				}

				m_LayoutSwitchingEventHandler = (LayoutSwitchingEventHandler)Delegate.Combine(m_LayoutSwitchingEventHandler, value);
				GC.KeepAlive(this);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				// Null before the removal means the caller unsubscribed without ever subscribing,
				// and the count is left alone.
				bool isNull = m_LayoutSwitchingEventHandler == null;
				m_LayoutSwitchingEventHandler = (LayoutSwitchingEventHandler)Delegate.Remove(m_LayoutSwitchingEventHandler, value);
				// Decrements only when this removal is the one that left LayoutSwitching with no
				// handlers.
				if ((isNull == false) && (m_LayoutSwitchingEventHandler == null))
				{
					// Tests for zero or below, not for exactly zero, so a count that has dropped
					// below zero still triggers RemoveReactors.
					if (--intRefCount <= 0)
					{
						RemoveReactors();
					}
				}
			}
		}
        /// <summary>
        /// Raises the <see cref="LanlaZa.ApplicationServices.Document.LayoutSwitching"/> event.
        /// </summary>
        /// <param name="sender"><see cref="LanlaZa.ApplicationServices.Document"/> that fires event.</param>
        /// <param name="e"><see cref="LanlaZa.ApplicationServices.LayoutSwitchingEventArgs"/> that contains event date.</param>
        protected void raise_LayoutSwitching(object sender, LayoutSwitchingEventArgs e)
        {
            // Snapshot of the handler list. A handler that unsubscribes itself while running still
            // lets the remaining handlers in this snapshot run.
            LayoutSwitchingEventHandler eh = m_LayoutSwitchingEventHandler;
            if (eh != null)
                eh(sender, e);
            // Holds the Document alive past the last handler call.
            GC.KeepAlive(this);
        }
		#endregion Event LayoutSwitching


        #region Event CommandWillStart

        /// <summary>
        /// Occurs after the Command WillStart
        /// </summary>
        public event CommandEventHandler CommandWillStart
        {
            // Serializes with every other add and remove on this instance through the lock on this
            // Document.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Ensures the shared reactors exist before a CommandWillStart handler is recorded.
                // If they cannot be created, the handler is not recorded.
                SetReactors();
                // Counts this event once however many CommandWillStart handlers are added later.
                if (m_CommandWillStartHandler == null)
                {
                    ++intRefCount;
                }

                // Appends the handler. Handlers run in the order they were added.
                m_CommandWillStartHandler = (CommandEventHandler)Delegate.Combine(m_CommandWillStartHandler, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Remembers whether there was anything to remove, so that removing from an empty
                // CommandWillStart cannot lower the shared count.
                bool isNull = m_CommandWillStartHandler == null;
                m_CommandWillStartHandler = (CommandEventHandler)Delegate.Remove(m_CommandWillStartHandler, value);
                // Example: one CommandWillStart handler and count 1; removing it makes the field
                // null, so the count falls to 0 and the reactors are freed.
                if ((isNull == false) && (m_CommandWillStartHandler == null))
                {
                    // The decrement is shared across all events, so this only frees reactors when
                    // CommandWillStart was the last subscribed event.
                    if (--intRefCount <= 0)
                    {
                        RemoveReactors();
                    }
                }
            }
        }
        /// <summary>
        /// Raises the <see cref="LanlaZa.ApplicationServices.Document.CommandWillStart"/> event.
        /// </summary>
        /// <param name="sender"><see cref="LanlaZa.ApplicationServices.Document"/> that fires event.</param>
        /// <param name="e"><see cref="LanlaZa.ApplicationServices.CommandEventArgs"/> that contains event date.</param>
        protected void raise_CommandWillStart(object sender, CommandEventArgs e)
        {
            // Local copy taken without the lock, so the list invoked is the one present at this
            // moment.
            CommandEventHandler eh = m_CommandWillStartHandler;
            if (eh != null)
                eh(sender, e);
            GC.KeepAlive(this);
        }
        #endregion Event CommandWillStart


        #region Event CommandCancelled

        /// <summary>
        /// Occurs after the Command Cancelled
        /// </summary>
        public event CommandEventHandler CommandCancelled
        {
            // Instance lock shared with all other event accessors of this Document.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Creates the reactors on demand, so subscribing to CommandCancelled alone is
                // enough for native notifications to start.
                SetReactors();
                if (m_CommandCancelledHandler == null)
                {
                    // Bumps the shared count only when CommandCancelled had no handlers before
                    // this add.
                    ++intRefCount;
                }

                m_CommandCancelledHandler = (CommandEventHandler)Delegate.Combine(m_CommandCancelledHandler, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bool isNull = m_CommandCancelledHandler == null;
                // Leaves the field null when the removed handler was its only one, which is the
                // case tested next.
                m_CommandCancelledHandler = (CommandEventHandler)Delegate.Remove(m_CommandCancelledHandler, value);
                if ((isNull == false) && (m_CommandCancelledHandler == null))
                {
                    // Reaching zero here means no event of this Document has handlers left, so the
                    // native reactors can go.
                    if (--intRefCount <= 0)
                    {
                        RemoveReactors();
                    }
                }
            }
        }
        /// <summary>
        /// Raises the <see cref="LanlaZa.ApplicationServices.Document.CommandCancelled"/> event.
        /// </summary>
        /// <param name="sender"><see cref="LanlaZa.ApplicationServices.Document"/> that fires event.</param>
        /// <param name="e"><see cref="LanlaZa.ApplicationServices.CommandEventArgs"/> that contains event date.</param>
        protected void raise_CommandCancelled(object sender, CommandEventArgs e)
        {
            // If a handler throws, the exception escapes this method and later handlers in the
            // list do not run.
            CommandEventHandler eh = m_CommandCancelledHandler;
            if (eh != null)
                eh(sender, e);
            GC.KeepAlive(this);
        }
        #endregion Event CommandCancelled


        #region Event CommandEnded

        /// <summary>
        /// Occurs after a Command Ended
        /// </summary>
        public event CommandEventHandler CommandEnded
        {
            // Locks this Document for the duration of the add.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Skipped work when reactors already exist: SetReactors only allocates while the
                // holder is null.
                SetReactors();
                if (m_CommandEndedHandler == null)
                {
                    // Example: CommandWillStart and CommandCancelled subscribed (count 2); the
                    // first CommandEnded handler makes it 3.
                    ++intRefCount;
                }

                m_CommandEndedHandler = (CommandEventHandler)Delegate.Combine(m_CommandEndedHandler, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bool isNull = m_CommandEndedHandler == null;
                // Removing a CommandEnded handler that is not in the list returns the same list,
                // so nothing below changes.
                m_CommandEndedHandler = (CommandEventHandler)Delegate.Remove(m_CommandEndedHandler, value);
                if ((isNull == false) && (m_CommandEndedHandler == null))
                {
                    // Continuing the example: emptying CommandEnded drops 3 to 2, and the reactors
                    // stay for the other two events.
                    if (--intRefCount <= 0)
                    {
                        RemoveReactors();
                    }
                }
            }
        }
        /// <summary>
        /// Raises the <see cref="LanlaZa.ApplicationServices.Document.CommandEnded"/> event.
        /// </summary>
        /// <param name="sender"><see cref="LanlaZa.ApplicationServices.Document"/> that fires event.</param>
        /// <param name="e"><see cref="LanlaZa.ApplicationServices.CommandEventArgs"/> that contains event date.</param>
        protected void raise_CommandEnded(object sender, CommandEventArgs e)
        {
            // Snapshot avoids a null call if CommandEnded is emptied on another thread between the
            // test and the call.
            CommandEventHandler eh = m_CommandEndedHandler;
            if (eh != null)
                eh(sender, e);
            GC.KeepAlive(this);
        }
        #endregion Event CommandEnded


        #region Event CommandFailed

        /// <summary>
        /// Occurs after a command fails
        /// </summary>
        public event CommandEventHandler CommandFailed
        {
            // Synchronized on this instance, like every accessor in this class.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Ensures the reactor holder exists before CommandFailed handlers are recorded.
                SetReactors();
                if (m_CommandFailedHandler == null)
                {
                    // First CommandFailed handler only; later ones just extend the list.
                    ++intRefCount;
                }

                m_CommandFailedHandler = (CommandEventHandler)Delegate.Combine(m_CommandFailedHandler, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Captured so a removal from an empty CommandFailed leaves the count untouched.
                bool isNull = m_CommandFailedHandler == null;
                m_CommandFailedHandler = (CommandEventHandler)Delegate.Remove(m_CommandFailedHandler, value);
                if ((isNull == false) && (m_CommandFailedHandler == null))
                {
                    // Frees the shared reactors when CommandFailed was the last event holding
                    // handlers.
                    if (--intRefCount <= 0)
                    {
                        RemoveReactors();
                    }
                }
            }
        }
        /// <summary>
        /// Raises the <see cref="LanlaZa.ApplicationServices.Document.CommandFailed"/> event.
        /// </summary>
        /// <param name="sender"><see cref="LanlaZa.ApplicationServices.Document"/> that fires event.</param>
        /// <param name="e"><see cref="LanlaZa.ApplicationServices.CommandEventArgs"/> that contains event date.</param>
        protected void raise_CommandFailed(object sender, CommandEventArgs e)
        {
            // Runs all CommandFailed handlers in subscription order, with this Document's Fire
            // method supplying the sender.
            CommandEventHandler eh = m_CommandFailedHandler;
            if (eh != null)
                eh(sender, e);
            GC.KeepAlive(this);
        }
        #endregion Event CommandFailed


        #region Event UnknownCommand

        /// <summary>
        /// Occurs after the Command is Unknown
        /// </summary>
        public event UnknownCommandEventHandler UnknownCommand
        {
            // Same lock, so UnknownCommand changes are ordered with every other subscription
            // change.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Reactors are shared by all events, so after this call an UnknownCommand
                // subscriber shares the holder with any other subscribed event.
                SetReactors();
                if (m_UnknownCommandHandler == null)
                {
                    ++intRefCount;
                }

                // A null value leaves the combined list equal to the current list.
                m_UnknownCommandHandler = (UnknownCommandEventHandler)Delegate.Combine(m_UnknownCommandHandler, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // isNull is the state before removal; only the non-null-to-null transition counts.
                bool isNull = m_UnknownCommandHandler == null;
                m_UnknownCommandHandler = (UnknownCommandEventHandler)Delegate.Remove(m_UnknownCommandHandler, value);
                // Example: two UnknownCommand handlers; removing one leaves a non-null list and no
                // decrement, removing the second decrements.
                if ((isNull == false) && (m_UnknownCommandHandler == null))
                {
                    if (--intRefCount <= 0)
                    {
                        RemoveReactors();
                    }
                }
            }
        }
        /// <summary>
        /// Raises the <see cref="LanlaZa.ApplicationServices.Document.UnknownCommand"/> event.
        /// </summary>
        /// <param name="sender"><see cref="LanlaZa.ApplicationServices.Document"/> that fires event.</param>
        /// <param name="e"><see cref="LanlaZa.ApplicationServices.UnknownCommandEventArgs"/> that contains event date.</param>
        protected void raise_UnknownCommand(object sender, UnknownCommandEventArgs e)
        {
            // Snapshot of the list; handlers added during the call are not invoked this time.
            UnknownCommandEventHandler eh = m_UnknownCommandHandler;
            if (eh != null)
                eh(sender, e);
            GC.KeepAlive(this);
        }
        #endregion Event UnknownCommand


        #region Event LispWillStart

        /// <summary>
        /// Occurs after the Lisp WillStart
        /// </summary>
        public event LispWillStartEventHandler LispWillStart
        {
            // Instance lock shared with all other accessors.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // LispWillStart relies on the same reactor holder as every other event here.
                SetReactors();
                if (m_LispWillStartHandler == null)
                {
                    // Counted once per transition to non-empty, so adding and removing a single
                    // LispWillStart handler ten times nets zero.
                    ++intRefCount;
                }

                m_LispWillStartHandler = (LispWillStartEventHandler)Delegate.Combine(m_LispWillStartHandler, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                bool isNull = m_LispWillStartHandler == null;
                // Removal yields null only when value was the only remaining handler.
                m_LispWillStartHandler = (LispWillStartEventHandler)Delegate.Remove(m_LispWillStartHandler, value);
                if ((isNull == false) && (m_LispWillStartHandler == null))
                {
                    // At zero or below the reactors are freed; with other events still subscribed
                    // the count stays positive and nothing is freed.
                    if (--intRefCount <= 0)
                    {
                        RemoveReactors();
                    }
                }
            }
        }
        /// <summary>
        /// Raises the <see cref="LanlaZa.ApplicationServices.Document.LispWillStart"/> event.
        /// </summary>
        /// <param name="sender"><see cref="LanlaZa.ApplicationServices.Document"/> that fires event.</param>
        /// <param name="e"><see cref="LanlaZa.ApplicationServices.LispWillStartEventArgs"/> that contains event date.</param>
        protected void raise_LispWillStart(object sender, LispWillStartEventArgs e)
        {
            // Invokes the snapshot and then keeps the Document alive until it returns.
            LispWillStartEventHandler eh = m_LispWillStartHandler;
            if (eh != null)
                eh(sender, e);
            GC.KeepAlive(this);
        }
        #endregion Event LispWillStart


        #region Event LispEnded

        /// <summary>
        /// Occurs after the Lisp is ended
        /// </summary>
        public event EventHandler LispEnded
        {
            // Locks the Document so LispEnded changes cannot interleave with other accessors.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Each LispEnded add checks the holder, creating it only when it is null.
                SetReactors();
                if (m_LispEndedHandler == null)
                {
                    ++intRefCount;
                }

                // Stores the combined plain EventHandler list for LispEnded.
                m_LispEndedHandler = (EventHandler)Delegate.Combine(m_LispEndedHandler, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Records emptiness before removal, so an unsubscribe without a prior subscribe
                // does nothing to the count.
                bool isNull = m_LispEndedHandler == null;
                m_LispEndedHandler = (EventHandler)Delegate.Remove(m_LispEndedHandler, value);
                if ((isNull == false) && (m_LispEndedHandler == null))
                {
                    // LispEnded emptying lowers the shared count by one; RemoveReactors runs only
                    // when the count reaches zero or below.
                    if (--intRefCount <= 0)
                    {
                        RemoveReactors();
                    }
                }
            }
        }
        /// <summary>
        /// Raises the <see cref="LanlaZa.ApplicationServices.Document.LispEnded"/> event.
        /// </summary>
        /// <param name="sender"><see cref="LanlaZa.ApplicationServices.Document"/> that fires event.</param>
        /// <param name="e"><see cref="EventArgs"/> that contains event date.</param>
        protected void raise_LispEnded(object sender, EventArgs e)
        {
            // Plain EventHandler; the EventArgs value passed in goes to every handler unchanged.
            EventHandler eh = m_LispEndedHandler;
            if (eh != null)
                eh(sender, e);
            GC.KeepAlive(this);
        }
        #endregion Event LispEnded


        #region Event LispCancelled

        /// <summary>
        /// Occurs after the Lisp was cancelled
        /// </summary>
        public event EventHandler LispCancelled
        {
            // Synchronized with every other add and remove on this Document.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Creates the reactors if this is the first subscription of any event, or the
                // first after they were removed.
                SetReactors();
                if (m_LispCancelledHandler == null)
                {
                    ++intRefCount;
                }

                // Appends to the LispCancelled list; a duplicate handler is appended again.
                m_LispCancelledHandler = (EventHandler)Delegate.Combine(m_LispCancelledHandler, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Snapshot of emptiness before Delegate.Remove.
                bool isNull = m_LispCancelledHandler == null;
                m_LispCancelledHandler = (EventHandler)Delegate.Remove(m_LispCancelledHandler, value);
                if ((isNull == false) && (m_LispCancelledHandler == null))
                {
                    // Example: LispCancelled is the only subscribed event (count 1); removing its
                    // last handler gives 0 and frees the reactors.
                    if (--intRefCount <= 0)
                    {
                        RemoveReactors();
                    }
                }
            }
        }
        /// <summary>
        /// Raises the <see cref="LanlaZa.ApplicationServices.Document.LispCancelled"/> event.
        /// </summary>
        /// <param name="sender"><see cref="LanlaZa.ApplicationServices.Document"/> that fires event.</param>
        /// <param name="e"><see cref="EventArgs"/> that contains event date.</param>
        protected void raise_LispCancelled(object sender, EventArgs e)
        {
            // Copy of the list so a concurrent unsubscribe cannot null it mid-call.
            EventHandler eh = m_LispCancelledHandler;
            if (eh != null)
                eh(sender, e);
            GC.KeepAlive(this);
        }
        #endregion Event LispCancelled


        #region Event ViewChanged

        /// <summary>
        /// Occurs after the View Changed
        /// </summary>
        public event EventHandler ViewChanged
        {
            // Instance lock; ViewChanged subscriptions are ordered with all the others.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Ensures reactors before ViewChanged is recorded.
                SetReactors();
                if (m_ViewChangedHandler == null)
                {
                    // The first ViewChanged handler counts; e.g. alongside two other subscribed
                    // events the count goes from 2 to 3.
                    ++intRefCount;
                }

                m_ViewChangedHandler = (EventHandler)Delegate.Combine(m_ViewChangedHandler, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Null here with isNull false means this call removed the last ViewChanged
                // handler.
                bool isNull = m_ViewChangedHandler == null;
                m_ViewChangedHandler = (EventHandler)Delegate.Remove(m_ViewChangedHandler, value);
                if ((isNull == false) && (m_ViewChangedHandler == null))
                {
                    // Lowers the shared count and frees the reactors only when no event has
                    // handlers left.
                    if (--intRefCount <= 0)
                    {
                        RemoveReactors();
                    }
                }
            }
        }
        /// <summary>
        /// Raises the <see cref="LanlaZa.ApplicationServices.Document.ViewChanged"/> event.
        /// </summary>
        /// <param name="sender"><see cref="LanlaZa.ApplicationServices.Document"/> that fires event.</param>
        /// <param name="e"><see cref="EventArgs"/> that contains event date.</param>
        protected void raise_ViewChanged(object sender, EventArgs e)
        {
            // Invokes the snapshot taken just above, not the live field.
            EventHandler eh = m_ViewChangedHandler;
            if (eh != null)
                eh(sender, e);
            GC.KeepAlive(this);
        }
        #endregion Event ViewChanged


        #region Event ImpliedSelectionChanged

        /// <summary>
        /// Occurs when the implied selection changes
        /// </summary>
        public event EventHandler ImpliedSelectionChanged
        {
            // Locks the Document for this add.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Reactor creation runs before the ImpliedSelectionChanged list is changed, so a
                // failed creation leaves the list as it was.
                SetReactors();
                if (m_ImpliedSelectionChangedHandler == null)
                {
                    ++intRefCount;
                }

                // Combines into a new delegate and replaces the field.
                m_ImpliedSelectionChangedHandler = (EventHandler)Delegate.Combine(m_ImpliedSelectionChangedHandler, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Emptiness before removal decides whether this call can lower the count.
                bool isNull = m_ImpliedSelectionChangedHandler == null;
                m_ImpliedSelectionChangedHandler = (EventHandler)Delegate.Remove(m_ImpliedSelectionChangedHandler, value);
                if ((isNull == false) && (m_ImpliedSelectionChangedHandler == null))
                {
                    if (--intRefCount <= 0)
                    {
                        // Reactors are released here only if ImpliedSelectionChanged was the last
                        // event still subscribed.
                        RemoveReactors();
                    }
                }
            }
        }
        /// <summary>
        /// Raises the <see cref="LanlaZa.ApplicationServices.Document.ImpliedSelectionChanged"/> event.
        /// </summary>
        /// <param name="sender"><see cref="LanlaZa.ApplicationServices.Document"/> that fires event.</param>
        /// <param name="e"><see cref="EventArgs"/> that contains event date.</param>
        protected void raise_ImpliedSelectionChanged(object sender, EventArgs e)
        {
            // Snapshot; the handlers get this Document as sender because the Fire method passes
            // this.
            EventHandler eh = m_ImpliedSelectionChangedHandler;
            if (eh != null)
                eh(sender, e);
            GC.KeepAlive(this);
        }
        #endregion Event ImpliedSelectionChanged


        #region Event BeginDocumentClose

        /// <summary>
        /// Occurs after the Document Close
        /// </summary>
        public event DocumentBeginCloseEventHandler BeginDocumentClose
        {
            // Same lock as all other accessors.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Ensures the shared reactors exist for BeginDocumentClose.
                SetReactors();
                if (m_BeginDocumentCloseHandler == null)
                {
                    ++intRefCount;
                }

                // Appends the handler; BeginDocumentClose handlers run in the order added.
                m_BeginDocumentCloseHandler = (DocumentBeginCloseEventHandler)Delegate.Combine(m_BeginDocumentCloseHandler, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Captures whether BeginDocumentClose had handlers before the removal.
                bool isNull = m_BeginDocumentCloseHandler == null;
                m_BeginDocumentCloseHandler = (DocumentBeginCloseEventHandler)Delegate.Remove(m_BeginDocumentCloseHandler, value);
                if ((isNull == false) && (m_BeginDocumentCloseHandler == null))
                {
                    // Frees the reactors when BeginDocumentClose was the last subscribed event.
                    if (--intRefCount <= 0)
                    {
                        RemoveReactors();
                    }
                }
            }
        }
        /// <summary>
        /// Raises the <see cref="LanlaZa.ApplicationServices.Document.BeginDocumentClose"/> event.
        /// </summary>
        /// <param name="sender"><see cref="LanlaZa.ApplicationServices.Document"/> that fires event.</param>
        /// <param name="e"><see cref="LanlaZa.ApplicationServices.DocumentBeginCloseEventArgs"/> that contains event date.</param>
        protected void raise_BeginDocumentClose(object sender, DocumentBeginCloseEventArgs e)
        {
            // Every handler receives the same DocumentBeginCloseEventArgs instance, so a change
            // one handler makes to it is seen by the handlers after it.
            DocumentBeginCloseEventHandler eh = m_BeginDocumentCloseHandler;
            if (eh != null)
                eh(sender, e);
            GC.KeepAlive(this);
        }
        #endregion Event BeginDocumentClose


        #region Event BeginDocumentOpen

        /// <summary>
        /// Occurs after the Document is Opened
        /// </summary>
        public event DrawingOpenEventHandler BeginDwgOpen
        {
            // Instance lock for BeginDwgOpen changes.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Reactors are created before the first BeginDwgOpen handler is stored.
                SetReactors();
                if (m_BeginDwgOpenHandler == null)
                {
                    ++intRefCount;
                }

                // Stores the combined BeginDwgOpen list.
                m_BeginDwgOpenHandler = (DrawingOpenEventHandler)Delegate.Combine(m_BeginDwgOpenHandler, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Recorded before removal; an empty event stays empty and uncounted.
                bool isNull = m_BeginDwgOpenHandler == null;
                m_BeginDwgOpenHandler = (DrawingOpenEventHandler)Delegate.Remove(m_BeginDwgOpenHandler, value);
                if ((isNull == false) && (m_BeginDwgOpenHandler == null))
                {
                    // The shared count drops only when this removal emptied BeginDwgOpen, and
                    // reactors go at zero or below.
                    if (--intRefCount <= 0)
                    {
                        RemoveReactors();
                    }
                }
            }
        }
        /// <summary>
        /// Raises the <see cref="LanlaZa.ApplicationServices.Document.BeginDwgOpen"/> event.
        /// </summary>
        /// <param name="sender"><see cref="LanlaZa.ApplicationServices.Document"/> that fires event.</param>
        /// <param name="e"><see cref="LanlaZa.ApplicationServices.DrawingOpenEventArgs"/> that contains event date.</param>
        protected void raise_BeginDwgOpen(object sender, DrawingOpenEventArgs e)
        {
            // Snapshot invocation; all handlers share one DrawingOpenEventArgs instance.
            DrawingOpenEventHandler eh = m_BeginDwgOpenHandler;
            if (eh != null)
                eh(sender, e);
            GC.KeepAlive(this);
        }
        #endregion Event BeginDocumentOpen


        #region Event CloseAborted

        /// <summary>
        /// Occurs when  the Document Close is Aborted
        /// </summary>
        public event EventHandler CloseAborted
        {
            // Locks this Document while CloseAborted changes.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Ensures the reactor holder before the CloseAborted list grows.
                SetReactors();
                if (m_pCloseAbortedEvent == null)
                {
                    ++intRefCount;
                }

                // Backing field for CloseAborted; null until the first add.
                m_pCloseAbortedEvent = (EventHandler)Delegate.Combine(m_pCloseAbortedEvent, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Remembers whether CloseAborted had any handler before this removal.
                bool isNull = m_pCloseAbortedEvent == null;
                m_pCloseAbortedEvent = (EventHandler)Delegate.Remove(m_pCloseAbortedEvent, value);
                if ((isNull == false) && (m_pCloseAbortedEvent == null))
                {
                    // Example: CloseAborted and CloseWillStart subscribed (count 2); emptying
                    // CloseAborted gives 1 and the reactors remain.
                    if (--intRefCount <= 0)
                    {
                        RemoveReactors();
                    }
                }
            }
        }
        /// <summary>
        /// Raises the <see cref="LanlaZa.ApplicationServices.Document.CloseAborted"/> event.
        /// </summary>
        /// <param name="sender"><see cref="LanlaZa.ApplicationServices.Document"/> that fires event.</param>
        /// <param name="e"><see cref="EventArgs"/> that contains event date.</param>
        protected void raise_CloseAborted(object sender, EventArgs e)
        {
            // Snapshot of CloseAborted handlers invoked with this Document as sender.
            EventHandler eh = m_pCloseAbortedEvent;
            if (eh != null)
                eh(sender, e);
            GC.KeepAlive(this);
        }
        #endregion Event CloseAborted


        #region Event CloseWillStart

        /// <summary>
        /// Occurs when The Document Close will starts
        /// </summary>
        public event EventHandler CloseWillStart
        {
            // Same instance lock as the other accessors.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // CloseWillStart uses the same reactor holder as every other event.
                SetReactors();
                if (m_pCloseWillStartEvent == null)
                {
                    ++intRefCount;
                }

                // Combines the new handler into the CloseWillStart list.
                m_pCloseWillStartEvent = (EventHandler)Delegate.Combine(m_pCloseWillStartEvent, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // State before removal; only a non-empty-to-empty change counts.
                bool isNull = m_pCloseWillStartEvent == null;
                m_pCloseWillStartEvent = (EventHandler)Delegate.Remove(m_pCloseWillStartEvent, value);
                if ((isNull == false) && (m_pCloseWillStartEvent == null))
                {
                    // Continuing the CloseAborted example: emptying CloseWillStart next brings the
                    // count from 1 to 0 and frees the reactors.
                    if (--intRefCount <= 0)
                    {
                        RemoveReactors();
                    }
                }
            }
        }
        /// <summary>
        /// Raises the <see cref="LanlaZa.ApplicationServices.Document.CloseWillStart"/> event.
        /// </summary>
        /// <param name="sender"><see cref="LanlaZa.ApplicationServices.Document"/> that fires event.</param>
        /// <param name="e"><see cref="EventArgs"/> that contains event date.</param>
        protected void raise_CloseWillStart(object sender, EventArgs e)
        {
            // Copy of the list guards against a concurrent unsubscribe nulling it.
            EventHandler eh = m_pCloseWillStartEvent;
            if (eh != null)
                eh(sender, e);
            GC.KeepAlive(this);
        }
        #endregion Event CloseWillStart


        #region Event XrefSubcommandBindItem

        /// <summary>
        /// Occurs after the XrefSubcommand is Binded
        /// </summary>
        public event XrefSubcommandBlockIdEventHandler XrefSubcommandBindItem
        {
            // Instance lock for XrefSubcommandBindItem changes.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Ensures the shared reactors before storing the handler.
                SetReactors();
                if (m_pXrefSubcommandBindItemEvent == null)
                {
                    ++intRefCount;
                }

                // Appends to the XrefSubcommandBindItem list.
                m_pXrefSubcommandBindItemEvent = (XrefSubcommandBlockIdEventHandler)Delegate.Combine(m_pXrefSubcommandBindItemEvent, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Captures emptiness before Delegate.Remove.
                bool isNull = m_pXrefSubcommandBindItemEvent == null;
                m_pXrefSubcommandBindItemEvent = (XrefSubcommandBlockIdEventHandler)Delegate.Remove(m_pXrefSubcommandBindItemEvent, value);
                if ((isNull == false) && (m_pXrefSubcommandBindItemEvent == null))
                {
                    // Frees the reactors only when no event, this one included, still has
                    // handlers.
                    if (--intRefCount <= 0)
                    {
                        RemoveReactors();
                    }
                }
            }
        }
        /// <summary>
        /// Raises the <see cref="LanlaZa.ApplicationServices.Document.XrefSubcommandBindItem"/> event.
        /// </summary>
        /// <param name="sender"><see cref="LanlaZa.ApplicationServices.Document"/> that fires event.</param>
        /// <param name="e"><see cref="LanlaZa.ApplicationServices.XrefSubcommandBlockIdEventArgs"/> that contains event date.</param>
        protected void raise_XrefSubcommandBindItem(object sender, XrefSubcommandBlockIdEventArgs e)
        {
            // Snapshot; handlers get the XrefSubcommandBlockIdEventArgs passed to the Fire method.
            XrefSubcommandBlockIdEventHandler eh = m_pXrefSubcommandBindItemEvent;
            if (eh != null)
                eh(sender, e);
            GC.KeepAlive(this);
        }
        #endregion Event XrefSubcommandBindItem


        #region Event XrefSubcommandAttachItem

        /// <summary>
        /// Occurs after the XrefSubcommand is Attached
        /// </summary>
        public event XrefSubcommandPathEventHandler XrefSubcommandAttachItem
        {
            // Locks the Document for XrefSubcommandAttachItem changes.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Reactor holder ensured before this event's list changes.
                SetReactors();
                if (m_pXrefSubcommandAttachItemEvent == null)
                {
                    ++intRefCount;
                }

                // XrefSubcommandAttachItem and XrefSubcommandOverlayItem share a delegate type but
                // have separate fields, so each counts toward intRefCount separately.
                m_pXrefSubcommandAttachItemEvent = (XrefSubcommandPathEventHandler)Delegate.Combine(m_pXrefSubcommandAttachItemEvent, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Emptiness before removal.
                bool isNull = m_pXrefSubcommandAttachItemEvent == null;
                m_pXrefSubcommandAttachItemEvent = (XrefSubcommandPathEventHandler)Delegate.Remove(m_pXrefSubcommandAttachItemEvent, value);
                if ((isNull == false) && (m_pXrefSubcommandAttachItemEvent == null))
                {
                    // Lowers the count once when XrefSubcommandAttachItem empties; reactors go at
                    // zero or below.
                    if (--intRefCount <= 0)
                    {
                        RemoveReactors();
                    }
                }
            }
        }
        /// <summary>
        /// Raises the <see cref="LanlaZa.ApplicationServices.Document.XrefSubcommandAttachItem"/> event.
        /// </summary>
        /// <param name="sender"><see cref="LanlaZa.ApplicationServices.Document"/> that fires event.</param>
        /// <param name="e"><see cref="LanlaZa.ApplicationServices.XrefSubcommandPathEventArgs"/> that contains event date.</param>
        protected void raise_XrefSubcommandAttachItem(object sender, XrefSubcommandPathEventArgs e)
        {
            // Invokes the snapshot with XrefSubcommandPathEventArgs.
            XrefSubcommandPathEventHandler eh = m_pXrefSubcommandAttachItemEvent;
            if (eh != null)
                eh(sender, e);
            GC.KeepAlive(this);
        }
        #endregion Event XrefSubcommandAttachItem


        #region Event XrefSubcommandOverlayItem

        /// <summary>
        /// Occurs after the XrefSubcommand is Overlayed
        /// </summary>
        public event XrefSubcommandPathEventHandler XrefSubcommandOverlayItem
        {
            // Instance lock shared with all accessors.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Creates reactors on demand for XrefSubcommandOverlayItem.
                SetReactors();
                if (m_pXrefSubcommandOverlayItemEvent == null)
                {
                    ++intRefCount;
                }

                // Example: with XrefSubcommandAttachItem already subscribed (count 1), the first
                // overlay handler makes it 2.
                m_pXrefSubcommandOverlayItemEvent = (XrefSubcommandPathEventHandler)Delegate.Combine(m_pXrefSubcommandOverlayItemEvent, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Captured before removal, as in the other accessors.
                bool isNull = m_pXrefSubcommandOverlayItemEvent == null;
                m_pXrefSubcommandOverlayItemEvent = (XrefSubcommandPathEventHandler)Delegate.Remove(m_pXrefSubcommandOverlayItemEvent, value);
                if ((isNull == false) && (m_pXrefSubcommandOverlayItemEvent == null))
                {
                    // Continuing the example: emptying the overlay list drops 2 to 1, and attach
                    // handlers keep the reactors alive.
                    if (--intRefCount <= 0)
                    {
                        RemoveReactors();
                    }
                }
            }
        }
        /// <summary>
        /// Raises the <see cref="LanlaZa.ApplicationServices.Document.XrefSubcommandOverlayItem"/> event.
        /// </summary>
        /// <param name="sender"><see cref="LanlaZa.ApplicationServices.Document"/> that fires event.</param>
        /// <param name="e"><see cref="LanlaZa.ApplicationServices.XrefSubcommandPathEventArgs"/> that contains event date.</param>
        protected void raise_XrefSubcommandOverlayItem(object sender, XrefSubcommandPathEventArgs e)
        {
            // Snapshot invocation of XrefSubcommandOverlayItem handlers.
            XrefSubcommandPathEventHandler eh = m_pXrefSubcommandOverlayItemEvent;
            if (eh != null)
                eh(sender, e);
            GC.KeepAlive(this);
        }
        #endregion Event XrefSubcommandOverlayItem


        #region Event XrefSubcommandDetachItem

        /// <summary>
        /// Occurs after the XrefSubcommand is Detached
        /// </summary>
        public event XrefSubcommandBlockIdEventHandler XrefSubcommandDetachItem
        {
            // Locks the Document for XrefSubcommandDetachItem changes.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Ensures reactors before the detach list changes.
                SetReactors();
                if (m_pXrefSubcommandDetachItemEvent == null)
                {
                    ++intRefCount;
                }

                // Combines the new detach handler into the list.
                m_pXrefSubcommandDetachItemEvent = (XrefSubcommandBlockIdEventHandler)Delegate.Combine(m_pXrefSubcommandDetachItemEvent, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Records emptiness before removal.
                bool isNull = m_pXrefSubcommandDetachItemEvent == null;
                m_pXrefSubcommandDetachItemEvent = (XrefSubcommandBlockIdEventHandler)Delegate.Remove(m_pXrefSubcommandDetachItemEvent, value);
                if ((isNull == false) && (m_pXrefSubcommandDetachItemEvent == null))
                {
                    // Decrements the shared count only when detach had handlers and now has none.
                    if (--intRefCount <= 0)
                    {
                        RemoveReactors();
                    }
                }
            }
        }
        /// <summary>
        /// Raises the <see cref="LanlaZa.ApplicationServices.Document.XrefSubcommandDetachItem"/> event.
        /// </summary>
        /// <param name="sender"><see cref="LanlaZa.ApplicationServices.Document"/> that fires event.</param>
        /// <param name="e"><see cref="LanlaZa.ApplicationServices.XrefSubcommandBlockIdEventArgs"/> that contains event date.</param>
        protected void raise_XrefSubcommandDetachItem(object sender, XrefSubcommandBlockIdEventArgs e)
        {
            // Copy of the list taken before invoking.
            XrefSubcommandBlockIdEventHandler eh = m_pXrefSubcommandDetachItemEvent;
            if (eh != null)
                eh(sender, e);
            GC.KeepAlive(this);
        }
        #endregion Event XrefSubcommandDetachItem


        #region Event XrefSubcommandPathItem

        /// <summary>
        /// Occurs after the XrefSubcommand is Path Item
        /// </summary>
        public event XrefSubcommandBlockIdPathEventHandler XrefSubcommandPathItem
        {
            // Instance lock for XrefSubcommandPathItem.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Ensures the shared reactors exist.
                SetReactors();
                if (m_pXrefSubcommandPathItemEvent == null)
                {
                    ++intRefCount;
                }

                // Appends to the XrefSubcommandPathItem list.
                m_pXrefSubcommandPathItemEvent = (XrefSubcommandBlockIdPathEventHandler)Delegate.Combine(m_pXrefSubcommandPathItemEvent, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // State before removal.
                bool isNull = m_pXrefSubcommandPathItemEvent == null;
                m_pXrefSubcommandPathItemEvent = (XrefSubcommandBlockIdPathEventHandler)Delegate.Remove(m_pXrefSubcommandPathItemEvent, value);
                if ((isNull == false) && (m_pXrefSubcommandPathItemEvent == null))
                {
                    // Frees the reactors only when this was the last subscribed event.
                    if (--intRefCount <= 0)
                    {
                        RemoveReactors();
                    }
                }
            }
        }
        /// <summary>
        /// Raises the <see cref="LanlaZa.ApplicationServices.Document.XrefSubcommandPathItem"/> event.
        /// </summary>
        /// <param name="sender"><see cref="LanlaZa.ApplicationServices.Document"/> that fires event.</param>
        /// <param name="e"><see cref="LanlaZa.ApplicationServices.XrefSubcommandBlockIdPathEventArgs"/> that contains event date.</param>
        protected void raise_XrefSubcommandPathItem(object sender, XrefSubcommandBlockIdPathEventArgs e)
        {
            // Handlers receive XrefSubcommandBlockIdPathEventArgs from the matching Fire method.
            XrefSubcommandBlockIdPathEventHandler eh = m_pXrefSubcommandPathItemEvent;
            if (eh != null)
                eh(sender, e);
            GC.KeepAlive(this);
        }
        #endregion Event XrefSubcommandPathItem


        #region Event XrefSubcommandReloadItem

        /// <summary>
        /// Occurs after the XrefSubcommand is Realoaded
        /// </summary>
        public event XrefSubcommandBlockIdEventHandler XrefSubcommandReloadItem
        {
            // Locks the Document for XrefSubcommandReloadItem.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Reactors ensured before the reload list changes.
                SetReactors();
                if (m_pXrefSubcommandReloadItemEvent == null)
                {
                    ++intRefCount;
                }

                // Stores the combined reload handlers.
                m_pXrefSubcommandReloadItemEvent = (XrefSubcommandBlockIdEventHandler)Delegate.Combine(m_pXrefSubcommandReloadItemEvent, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Emptiness captured before Delegate.Remove.
                bool isNull = m_pXrefSubcommandReloadItemEvent == null;
                m_pXrefSubcommandReloadItemEvent = (XrefSubcommandBlockIdEventHandler)Delegate.Remove(m_pXrefSubcommandReloadItemEvent, value);
                if ((isNull == false) && (m_pXrefSubcommandReloadItemEvent == null))
                {
                    // Lowers the shared count when reload empties; frees the reactors at zero or
                    // below.
                    if (--intRefCount <= 0)
                    {
                        RemoveReactors();
                    }
                }
            }
        }
        /// <summary>
        /// Raises the <see cref="LanlaZa.ApplicationServices.Document.XrefSubcommandReloadItem"/> event.
        /// </summary>
        /// <param name="sender"><see cref="LanlaZa.ApplicationServices.Document"/> that fires event.</param>
        /// <param name="e"><see cref="LanlaZa.ApplicationServices.XrefSubcommandBlockIdEventArgs"/> that contains event date.</param>
        protected void raise_XrefSubcommandReloadItem(object sender, XrefSubcommandBlockIdEventArgs e)
        {
            // Snapshot invocation of reload handlers.
            XrefSubcommandBlockIdEventHandler eh = m_pXrefSubcommandReloadItemEvent;
            if (eh != null)
                eh(sender, e);
            GC.KeepAlive(this);
        }
        #endregion Event XrefSubcommandReloadItem


        #region Event XrefSubcommandUnloadItem

        /// <summary>
        /// Occurs after the XrefSubcommand is Unloaded
        /// </summary>
        public event XrefSubcommandBlockIdEventHandler XrefSubcommandUnloadItem
        {
            // Same instance lock as every other accessor in the class.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Ensures the shared reactor holder for XrefSubcommandUnloadItem.
                SetReactors();
                if (m_pXrefSubcommandUnloadItemEvent == null)
                {
                    ++intRefCount;
                }

                // Appends the unload handler.
                m_pXrefSubcommandUnloadItemEvent = (XrefSubcommandBlockIdEventHandler)Delegate.Combine(m_pXrefSubcommandUnloadItemEvent, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Captures whether unload had handlers before this removal.
                bool isNull = m_pXrefSubcommandUnloadItemEvent == null;
                m_pXrefSubcommandUnloadItemEvent = (XrefSubcommandBlockIdEventHandler)Delegate.Remove(m_pXrefSubcommandUnloadItemEvent, value);
                if ((isNull == false) && (m_pXrefSubcommandUnloadItemEvent == null))
                {
                    // Last shared-count check in the class; reactors are freed when unload was the
                    // final subscribed event.
                    if (--intRefCount <= 0)
                    {
                        RemoveReactors();
                    }
                }
            }
        }
        /// <summary>
        /// Raises the <see cref="LanlaZa.ApplicationServices.Document.XrefSubcommandUnloadItem"/> event.
        /// </summary>
        /// <param name="sender"><see cref="LanlaZa.ApplicationServices.Document"/> that fires event.</param>
        /// <param name="e"><see cref="LanlaZa.ApplicationServices.XrefSubcommandBlockIdEventArgs"/> that contains event date.</param>
        protected void raise_XrefSubcommandUnloadItem(object sender, XrefSubcommandBlockIdEventArgs e)
        {
            // Snapshot of unload handlers invoked with this Document as sender.
            XrefSubcommandBlockIdEventHandler eh = m_pXrefSubcommandUnloadItemEvent;
            if (eh != null)
                eh(sender, e);
            GC.KeepAlive(this);
        }
        #endregion Event XrefSubcommandUnloadItem

		#endregion Events

		#region Event firing functions

		/// <summary>
		/// The internal Fire methods are the entry points that raise events on this Document. Each
		/// passes this as sender and hands its argument unchanged to the matching raise_ method;
		/// the cast is an identity conversion.
		/// </summary>
		internal void FireLayoutSwitched(LayoutSwitchedEventArgs e)
		{
			raise_LayoutSwitched(this, (LayoutSwitchedEventArgs)e);
		}

		internal void FireLayoutSwitching(LayoutSwitchingEventArgs e)
		{
			raise_LayoutSwitching(this, (LayoutSwitchingEventArgs)e);
		}

		/// <summary>
		/// The CommandCancelled, CommandEnded, CommandFailed and CommandWillStart Fire methods
		/// share CommandEventArgs but each raises its own handler list.
		/// </summary>
		internal void FireCommandCancelled(CommandEventArgs e)
		{
			raise_CommandCancelled(this, (CommandEventArgs)e);
		}

		internal void FireCommandEnded(CommandEventArgs e)
		{
			raise_CommandEnded(this, (CommandEventArgs)e);
		}

		internal void FireCommandFailed(CommandEventArgs e)
		{
			raise_CommandFailed(this, (CommandEventArgs)e);
		}

		internal void FireCommandWillStart(CommandEventArgs e)
		{
			raise_CommandWillStart(this, (CommandEventArgs)e);
		}

		internal void FireUnknownCommand(UnknownCommandEventArgs e)
		{
			raise_UnknownCommand(this, (UnknownCommandEventArgs)e);
		}

		internal void FireLispWillStart(LispWillStartEventArgs e)
		{
			raise_LispWillStart(this, (LispWillStartEventArgs)e);
		}

		/// <summary>
		/// The LispEnded, LispCancelled, ViewChanged, ImpliedSelectionChanged, CloseAborted and
		/// CloseWillStart Fire methods take plain EventArgs and forward them untouched.
		/// </summary>
		internal void FireLispEnded(EventArgs e)
		{
			raise_LispEnded(this, (EventArgs)e);
		}

		internal void FireLispCancelled(EventArgs e)
		{
			raise_LispCancelled(this, (EventArgs)e);
		}

		internal void FireViewChanged(EventArgs e)
		{
			raise_ViewChanged(this, (EventArgs)e);
		}

		internal void FireImpliedSelectionChanged(EventArgs e)
		{
			raise_ImpliedSelectionChanged(this, (EventArgs)e);
		}

		/// <summary>
		/// Forwards the DocumentBeginCloseEventArgs instance itself, so changes handlers make to it
		/// are visible to the code that called this method.
		/// </summary>
		internal void FireBeginDocumentClose(DocumentBeginCloseEventArgs e)
		{
			raise_BeginDocumentClose(this, (DocumentBeginCloseEventArgs)e);
		}

		internal void FireCloseAborted(EventArgs e)
		{
			raise_CloseAborted(this, (EventArgs)e);
		}

		internal void FireCloseWillStart(EventArgs e)
		{
			raise_CloseWillStart(this, (EventArgs)e);
		}

		internal void FireBeginDwgOpen(DrawingOpenEventArgs e)
		{
			raise_BeginDwgOpen(this, (DrawingOpenEventArgs)e);
		}

		/// <summary>
		/// The Xref Fire methods use three argument types; the bind, detach, reload and unload
		/// methods all use XrefSubcommandBlockIdEventArgs.
		/// </summary>
		internal void FireXrefSubcommandBindItem(XrefSubcommandBlockIdEventArgs e)
		{
			raise_XrefSubcommandBindItem(this, (XrefSubcommandBlockIdEventArgs)e);
		}

		internal void FireXrefSubcommandAttachItem(XrefSubcommandPathEventArgs e)
		{
			raise_XrefSubcommandAttachItem(this, (XrefSubcommandPathEventArgs)e);
		}

		internal void FireXrefSubcommandOverlayItem(XrefSubcommandPathEventArgs e)
		{
			raise_XrefSubcommandOverlayItem(this, (XrefSubcommandPathEventArgs)e);
		}

		internal void FireXrefSubcommandDetachItem(XrefSubcommandBlockIdEventArgs e)
		{
			raise_XrefSubcommandDetachItem(this, (XrefSubcommandBlockIdEventArgs)e);
		}

		internal void FireXrefSubcommandPathItem(XrefSubcommandBlockIdPathEventArgs e)
		{
			raise_XrefSubcommandPathItem(this, (XrefSubcommandBlockIdPathEventArgs)e);
		}

		internal void FireXrefSubcommandReloadItem(XrefSubcommandBlockIdEventArgs e)
		{
			raise_XrefSubcommandReloadItem(this, (XrefSubcommandBlockIdEventArgs)e);
		}

		/// <summary>
		/// Like every Fire method, this does nothing when the event has no handlers, because the
		/// raise_ method tests the snapshot for null.
		/// </summary>
		internal void FireXrefSubcommandUnloadItem(XrefSubcommandBlockIdEventArgs e)
		{
			raise_XrefSubcommandUnloadItem(this, (XrefSubcommandBlockIdEventArgs)e);
		}

		#endregion Event firing functions

		// Get rid of the Document's reactors.
		internal unsafe void RemoveReactors()
		{
			// Reads the holder once into a local. When it is null nothing is freed, so this method
			// can be called repeatedly.
			EditorReactorsHolder *defunctReactorsHolder = mobjEditorReactorsHolder;

			if (defunctReactorsHolder != null)
			{
				// Module1.DisposeOfEditorReactors is handed the holder before its memory is
				// released by the next call.
				Module1.DisposeOfEditorReactors(defunctReactorsHolder);
				// Releases the holder with the same size argument that SetReactors passes to
				// Module1.@new.
				Module1.delete(defunctReactorsHolder, 16);
				// Clearing the field lets a later SetReactors allocate a new holder, and makes a
				// second RemoveReactors a no-op.
				mobjEditorReactorsHolder = null;
			}
		}

		// Create a Document's reactors unless they already exist.
		internal unsafe void SetReactors()
		{
			// Allocation happens only while no holder exists, so the many add accessors that call
			// this share one holder.
			if (mobjEditorReactorsHolder == null)
			{
				RemoveReactors();
				// Raw allocation; the reactors themselves are built by
				// Module1.InitializeEditorReactors, which receives this Document.
				EditorReactorsHolder* pNewReactorsHolder = (EditorReactorsHolder*)Module1.@new(16);
				EditorReactorsHolder* pInitializedHolder = null;
				// Remains false if InitializeEditorReactors throws. The finally block then
				// releases the raw allocation, the exception propagates to the add accessor, and
				// the holder field stays null so a later add tries again.
				bool initialized = false;

				try
				{
					// Construct the reactors in the newly allocated memory.
					if (pNewReactorsHolder != null)
						pInitializedHolder = Module1.InitializeEditorReactors(pNewReactorsHolder, this);
					// Also reached when the allocation returned null. In that case nothing was
					// initialized and pInitializedHolder is still null.
					initialized = true;
				}
				finally
				{
					// Releases only on failure. On success, ownership of the memory passes to the
					// holder field, and RemoveReactors frees it later.
					if (!initialized)
						Module1.delete(pNewReactorsHolder, 16);
				}

				// Stores whatever InitializeEditorReactors returned. If that is null, or the
				// allocation failed, the field stays null and the next add repeats the attempt.
				mobjEditorReactorsHolder = pInitializedHolder;
			}
		}

		#region Constructors

		/// <summary>
		/// Private, so instances come from the Create path. Starts with no reactors, no Editor, a
		/// zero count and an empty UserData table.
		/// </summary>
		private unsafe Document(IcApDocument* pImp)
		{
			mpDoc = pImp;
			mDatabaseToBeDestroyedStarted = false;
			m_userData = new Hashtable();
			intRefCount = 0;
		}

		#endregion Constructors

		#region Native functions wrapper

		/// <summary>
		/// Converts the IntPtr to a native pointer and delegates to the pointer overload of Create;
		/// no check is made on the IntPtr here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static unsafe Document Create(IntPtr unmanagedPointer)
		{
			// Create a new document from an unmanaged pointer
			return (Create((IcApDocument*)unmanagedPointer.ToPointer()));
		}

		// Reset the unmanaged pointer without doing other normal disposing cleanup.
		internal unsafe void Reset()
		{
			// Only clears the pointer. Reactors, the Editor and the handler lists are left as they
			// are, and UnmanagedObject then returns IntPtr.Zero.
			mpDoc = null;
		}

		/// <summary>
		/// Returns the stored native pointer directly, or null after Reset.
		/// </summary>
		internal unsafe IcApDocument* GetImpObj()
		{
			return (mpDoc);
		}

		// Disable the event handling to avoid calling managed codes when the document is being disposed.
		internal unsafe void Veto()
		{
			// Reads the holder once. Without reactors there is nothing to mark, and the call does
			// nothing.
			EditorReactorsHolder* statusHolder = mobjEditorReactorsHolder;

			if (statusHolder != null)
			{
				// Marks the existing holder without freeing it. The holder stays in the field
				// until RemoveReactors releases it.
				Module1.MarkReactorsAsVetoed(statusHolder);
			}

			// Keeps the Document reachable until the marking call has returned.
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Reports the flag set by databaseToBeDestroyed; false for every Document until that
		/// method runs.
		/// </summary>
		internal bool IsDatabaseToBeDestroyed()
		{
			return (mDatabaseToBeDestroyedStarted);
		}

		/// <summary>
		/// One-way switch; calling it again has no further effect.
		/// </summary>
		internal void databaseToBeDestroyed()
		{
			mDatabaseToBeDestroyedStarted = true;
		}
		#endregion Native functions wrapper

		#region Public methods

		/// <summary>
		/// Convenience overload that forwards false to the LockMode overload taking a bool.
		/// </summary>
		public DocumentLockMode LockMode()
		{
			return LockMode(false);
		}

		public Editor Editor
		{
			get
			{
				// Built on first access and reused after that. After Dispose the field is null
				// again, so the next access creates a new Editor for this Document.
				if (mobjEditor == null)
					mobjEditor = Editor.Create(this);

				return mobjEditor;
			}
		}

		public TransactionManager TransactionManager
		{
			get
			{
				// Database is read once into a local so the null test and the use see the same
				// object.
				Database obj = Database;
				if (obj != null)
				{
					TransactionManager ret = obj.TransactionManager;
					GC.KeepAlive(this);
					return ret;
				}
				else
				{
					// Without a Database there is no transaction manager to return, and callers
					// get null instead of an exception.
					GC.KeepAlive(this);
					return null;
				}
			}
		}

		public unsafe IntPtr UnmanagedObject
		{
			get
			{
				// Wraps the native pointer in an IntPtr, which is IntPtr.Zero once Reset has
				// cleared it.
				IntPtr ret = new IntPtr ((void*)mpDoc);
				GC.KeepAlive(this);
				return ret;
			}
		}

		/// <summary>
		/// Same Hashtable instance on every call, owned by this Document for the life of the
		/// object.
		/// </summary>
		public Hashtable UserData
		{
			get { return m_userData; }
		}

		#region Dispose

		/// <summary>
		/// With disposing false nothing is done, so cleanup happens only through the public
		/// Dispose.
		/// </summary>
		protected void Dispose(bool disposing)
		{
			if (disposing)
			{
                // Frees the reactors directly without resetting intRefCount or the handler fields.
                // Subscribed handlers stay recorded, and a later add would create reactors again
                // through SetReactors.
                RemoveReactors();
                // Remove editor associated with this Document.
                if (mobjEditor != null)
                {
                    ((IDisposable)mobjEditor).Dispose();
                    // Cleared after disposal so the Editor getter does not return a disposed
                    // instance.
                    mobjEditor = null;
                }
			}
		}

		// Implement IDisposable.
		// Do not make this method virtual.
		// A derived class should not be able to override this method.
		public void Dispose()
		{
			// Frees the reactors and the Editor. The native document pointer is not released or
			// cleared here.
			Dispose(true);

			// This object will be cleaned up by the Dispose method.
			// Therefore, you should call GC.SupressFinalize to
			// take this object off the finalization queue 
			// and prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize(this);
			// Keeps the Document reachable until cleanup and SuppressFinalize have completed.
			GC.KeepAlive(this);
		}

		#endregion Dispose

		#endregion Public methods
	}

	/// <summary>
	/// Handler signature for LayoutSwitched; as with all delegates here, the sender is the Document
	/// passed by its Fire method.
	/// </summary>
	public delegate void LayoutSwitchedEventHandler(object sender, LayoutSwitchedEventArgs e);
	public delegate void LayoutSwitchingEventHandler(object sender, LayoutSwitchingEventArgs e);
	/// <summary>
	/// One signature is shared by the four command events, which keep separate backing fields and
	/// so count separately toward intRefCount.
	/// </summary>
	public delegate void CommandEventHandler(object sender, CommandEventArgs e);
	public delegate void UnknownCommandEventHandler(object sender, UnknownCommandEventArgs e);
	public delegate void LispWillStartEventHandler(object sender, LispWillStartEventArgs e);
	public delegate void DocumentBeginCloseEventHandler(object sender, DocumentBeginCloseEventArgs e);
	public delegate void DrawingOpenEventHandler(object sender, DrawingOpenEventArgs e);

	/// <summary>
	/// Xref handler signatures: BlockId is used by bind, detach, reload and unload, Path by attach
	/// and overlay, and BlockIdPath by the path item event.
	/// </summary>
	public delegate void XrefSubcommandBlockIdEventHandler(object sender, XrefSubcommandBlockIdEventArgs e);
	public delegate void XrefSubcommandPathEventHandler(object sender, XrefSubcommandPathEventArgs e);
	public delegate void XrefSubcommandBlockIdPathEventHandler(object sender, XrefSubcommandBlockIdPathEventArgs e);
} // namespace LanlaZa.ApplicationServices
