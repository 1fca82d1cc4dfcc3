/*
 * Wraps user-input prompting for one Document and publishes events around it. Each event is backed
 * by a private delegate field, and its add and remove accessors create native holder objects on
 * first use and free them when no event of that group has handlers left. PointMonitor uses the
 * monitor holder; the other twenty-six events share the selection holder and its counter. The
 * prompt methods wrap a message in an options object and hand it to DoPrompt, or call the options'
 * DoIt directly. Most other public methods forward to native Module1 calls and end with
 * GC.KeepAlive(this).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Teigha.Geometry;
using Teigha.Colors;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using LanlaZa.ApplicationServices;
using Teigha.UserIO;
namespace LanlaZa.EditorInput
{
    public sealed partial class Editor : MarshalByRefObject, IDisposable
    {
        /// <summary>
        /// Set once by the private constructor and returned unchanged by the Document property.
        /// ReleaseDocument nulls it when Dispose(true) runs, so after disposal Document returns
        /// null.
        /// </summary>
        Document mobjDocument = null;

        /// <summary>
        /// Public event raised during a drag sequence.
        /// </summary>
        public event DraggingEventHandler Dragging
        {
            // Synchronized on an instance accessor takes the lock on this Editor. Adds and removes
            // on every event of one Editor are therefore serialised, so the delegate field, the
            // shared counter and the holder pointer change together without interleaving.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Runs on every subscription, but SetReactorsSelection allocates only while
                // m_SelectionFilterHolder is null. Later adds to any selection-group event reuse
                // the same holder.
                SetReactorsSelection();
                // The counter tracks events that have at least one handler, not handlers. The test
                // looks at the field before Combine runs. Adding two handlers to Dragging raises
                // intRefCountSelection from 0 to 1 on the first add and leaves it at 1 on the
                // second.
                if (null == m_pDragging)
                    ++intRefCountSelection;
                // Delegate.Combine with a null field returns the new handler itself. Otherwise it
                // returns a new multicast delegate with the handler appended, so handlers run in
                // subscription order.
                m_pDragging =
                       (DraggingEventHandler)System.Delegate.Combine(m_pDragging, value);
                // GC.KeepAlive(this) keeps this Editor reachable until this point, so it cannot be
                // collected while the accessor is still using its fields.
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Holds the decremented counter only for the comparison below; it is not used
                // afterwards.
                int result;
                System.Delegate del = m_pDragging;
                // Records whether the event had handlers before the removal. Only a change from
                // non-empty to empty may lower the counter. Removing a handler from an already
                // empty event, or one that was never added, leaves the counter alone.
                bool wasNotNull = (null != del);
                // Delegate.Remove drops the last occurrence of the handler's invocation list. It
                // returns null once nothing remains, and returns the list unchanged when the
                // handler is not present.
                del = System.Delegate.Remove(del, value);
                m_pDragging = (DraggingEventHandler)del;
                // Continuing the two-handler example: removing the first handler leaves del
                // non-null and the count at 1. Removing the second makes del null, the count falls
                // to 0, and RemoveReactorsSelection frees the shared holder. This happens only
                // when no other selection-group event still has handlers.
                if (wasNotNull && null == del)
                    if ((result = --intRefCountSelection) <= 0)
                        RemoveReactorsSelection();
            }
        }
        /// <summary>
        /// SpecialName marks raise_Dragging as the raise method of the event. Unlike FireDragging,
        /// it passes through the sender the caller supplies rather than this Editor.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_Dragging(Object sender, DraggingEventArgs args)
        {
            if (null != m_pDragging)
                m_pDragging(sender, args);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Internal entry point for raising Dragging from within the assembly. The sender is always
        /// this Editor. With no subscribers, the null check makes the call a no-op.
        /// </summary>
        internal void FireDragging(DraggingEventArgs e)
        {
            if (m_pDragging != null)
                m_pDragging(this, e);
        }

        /// <summary>
        /// Public event raised at the end of a drag sequence.
        /// </summary>
        public event DraggingEndedEventHandler DraggingEnded
        {
            // Same locking rule as the other accessors: the lock is this Editor, shared by every
            // event's add and remove.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // DraggingEnded belongs to the selection group, so it shares the holder and
                // counter with Dragging. A subscription here keeps that holder alive even after
                // all Dragging handlers are removed.
                SetReactorsSelection();
                // Raises the shared count only when DraggingEnded goes from no handlers to one.
                // Further handlers on the same event add nothing.
                if (null == m_pDraggingEnded)
                    ++intRefCountSelection;
                // Appends the handler to the invocation list; the first handler becomes the field
                // value directly.
                m_pDraggingEnded =
                       (DraggingEndedEventHandler)System.Delegate.Combine(m_pDraggingEnded, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int result;
                System.Delegate del = m_pDraggingEnded;
                // Captured before Remove so the decrement below happens at most once per emptying
                // of this event.
                bool wasNotNull = (null != del);
                del = System.Delegate.Remove(del, value);
                m_pDraggingEnded = (DraggingEndedEventHandler)del;
                // If Dragging and DraggingEnded each hold one handler, the count is 2. Emptying
                // DraggingEnded drops it to 1 and keeps the holder. Emptying Dragging afterwards
                // drops it to 0 and frees the holder.
                if (wasNotNull && null == del)
                    if ((result = --intRefCountSelection) <= 0)
                        RemoveReactorsSelection();
            }
        }
        /// <summary>
        /// Raises with the caller-chosen sender, then keeps the Editor alive until the handlers
        /// have returned.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_DraggingEnded(Object sender, DraggingEndedEventArgs args)
        {
            if (null != m_pDraggingEnded)
                m_pDraggingEnded(sender, args);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// The sender is always this Editor; nothing happens when the field is null.
        /// </summary>
        internal void FireDraggingEnded(DraggingEndedEventArgs e)
        {
            if (m_pDraggingEnded != null)
                m_pDraggingEnded(this, e);
        }

        /// <summary>
        /// Public event raised when the editor enters the quiescent state.
        /// </summary>
        public event System.EventHandler EnteringQuiescentState
        {
            // Locked on this Editor like every other event accessor, so concurrent subscribers
            // cannot both see a null field and each add to the count.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Ensures the selection holder exists before any handler is recorded. The holder
                // is created first and the counter rises second, which is the order the remove
                // path undoes.
                SetReactorsSelection();
                // The first EnteringQuiescentState handler adds one to the shared selection count.
                if (null == m_pEnteringQuiescentState)
                    ++intRefCountSelection;
                m_pEnteringQuiescentState =
                       (System.EventHandler)System.Delegate.Combine(m_pEnteringQuiescentState, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int result;
                // The field is read under the same lock that the add accessor holds, so the
                // snapshot cannot change mid-removal.
                System.Delegate del = m_pEnteringQuiescentState;
                bool wasNotNull = (null != del);
                del = System.Delegate.Remove(del, value);
                m_pEnteringQuiescentState = (System.EventHandler)del;
                // Frees the selection holder only when this removal empties the event and the
                // shared count reaches zero or below.
                if (wasNotNull && null == del)
                    if ((result = --intRefCountSelection) <= 0)
                        RemoveReactorsSelection();
            }
        }
        /// <summary>
        /// Forwards the supplied sender and arguments unchanged to every handler in order.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_EnteringQuiescentState(Object sender, System.EventArgs args)
        {
            if (null != m_pEnteringQuiescentState)
                m_pEnteringQuiescentState(sender, args);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// EventArgs passes through as given, and the sender is always this Editor.
        /// </summary>
        internal void FireEnteringQuiescentState(System.EventArgs e)
        {
            if (m_pEnteringQuiescentState != null)
                m_pEnteringQuiescentState(this, e);
        }

        /// <summary>
        /// Public event raised when the editor leaves the quiescent state.
        /// </summary>
        public event System.EventHandler LeavingQuiescentState
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // LeavingQuiescentState also joins the selection group rather than having its own
                // holder.
                SetReactorsSelection();
                // Counts this event once, however many handlers are attached.
                if (null == m_pLeavingQuiescentState)
                    ++intRefCountSelection;
                // A handler added twice appears twice in the invocation list and is called twice
                // per raise.
                m_pLeavingQuiescentState =
                       (System.EventHandler)System.Delegate.Combine(m_pLeavingQuiescentState, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int result;
                System.Delegate del = m_pLeavingQuiescentState;
                bool wasNotNull = (null != del);
                del = System.Delegate.Remove(del, value);
                m_pLeavingQuiescentState = (System.EventHandler)del;
                // A handler added twice needs two removals before the field becomes null and the
                // count is lowered.
                if (wasNotNull && null == del)
                    if ((result = --intRefCountSelection) <= 0)
                        RemoveReactorsSelection();
            }
        }
        /// <summary>
        /// Uses the caller-supplied sender, unlike the internal Fire method below.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_LeavingQuiescentState(Object sender, System.EventArgs args)
        {
            if (null != m_pLeavingQuiescentState)
                m_pLeavingQuiescentState(sender, args);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Invokes each LeavingQuiescentState handler with this Editor as the sender.
        /// </summary>
        internal void FireLeavingQuiescentState(System.EventArgs e)
        {
            if (m_pLeavingQuiescentState != null)
                m_pLeavingQuiescentState(this, e);
        }

        /// <summary>
        /// Public event raised when the editor has a point to monitor.
        /// </summary>
        public event PointMonitorEventHandler PointMonitor
        {
            // Same instance lock as the selection-group accessors, so the monitor fields also
            // change atomically with respect to all events.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // PointMonitor is the only event here that uses the monitor holder. Its
                // subscriptions never touch m_SelectionFilterHolder or intRefCountSelection.
                SetReactorsMonitor();
                // intRefCountMonitor can only be 0 or 1, since PointMonitor is the only event that
                // changes it.
                if (null == m_pPointMonitor)
                    ++intRefCountMonitor;
                // Appends to the PointMonitor invocation list; with no earlier handler, the field
                // simply becomes the new one.
                m_pPointMonitor =
                       (PointMonitorEventHandler)System.Delegate.Combine(m_pPointMonitor, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int result;
                System.Delegate del = m_pPointMonitor;
                // Only a non-empty PointMonitor that becomes empty may lower the monitor counter.
                bool wasNotNull = (null != del);
                del = System.Delegate.Remove(del, value);
                m_pPointMonitor = (PointMonitorEventHandler)del;
                // Removing the last PointMonitor handler takes the count from 1 to 0 and frees the
                // monitor holder, whatever the selection-group events are doing.
                if (wasNotNull && null == del)
                    if ((result = --intRefCountMonitor) <= 0)
                        RemoveReactorsMonitor();
            }
        }
        /// <summary>
        /// Raise method for PointMonitor; the sender comes from the caller.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_PointMonitor(Object sender, PointMonitorEventArgs args)
        {
            if (null != m_pPointMonitor)
                m_pPointMonitor(sender, args);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Sends each PointMonitor handler this Editor as the sender with the given arguments.
        /// </summary>
        internal void FirePointMonitor(PointMonitorEventArgs e)
        {
            if (m_pPointMonitor != null)
                m_pPointMonitor(this, e);
        }

        /// <summary>
        /// Public event raised after the editor has returned the prompt results
        /// from the GetAngle() members.
        /// </summary>
        public event PromptDoubleResultEventHandler PromptedForAngle
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Subscribing to PromptedForAngle attaches the shared selection holder if no
                // selection-group event has done so already.
                SetReactorsSelection();
                // Counts PromptedForAngle once toward the shared selection total.
                if (null == m_pPromptedForAngle)
                    ++intRefCountSelection;
                // PromptedForAngle, PromptedForDistance and PromptedForDouble share one handler
                // type but keep separate fields and lists.
                m_pPromptedForAngle =
                       (PromptDoubleResultEventHandler)System.Delegate.Combine(m_pPromptedForAngle, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int result;
                System.Delegate del = m_pPromptedForAngle;
                bool wasNotNull = (null != del);
                del = System.Delegate.Remove(del, value);
                m_pPromptedForAngle = (PromptDoubleResultEventHandler)del;
                // PromptedForAngle gives up its one unit of the count only when its list has just
                // become empty.
                if (wasNotNull && null == del)
                    if ((result = --intRefCountSelection) <= 0)
                        RemoveReactorsSelection();
            }
        }
        /// <summary>
        /// Raise method for PromptedForAngle; the caller picks the sender.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_PromptedForAngle(Object sender, PromptDoubleResultEventArgs args)
        {
            if (null != m_pPromptedForAngle)
                m_pPromptedForAngle(sender, args);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Notifies PromptedForAngle handlers with this Editor as the sender.
        /// </summary>
        internal void FirePromptedForAngle(PromptDoubleResultEventArgs e)
        {
            if (m_pPromptedForAngle != null)
                m_pPromptedForAngle(this, e);
        }

        /// <summary>
        /// Public event raised after the editor has returned the prompt results
        /// from the GetCorner() members.
        /// </summary>
        public event PromptPointResultEventHandler PromptedForCorner
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // PromptedForCorner shares its handler type with PromptedForPoint, but has its own
                // field and adds its own unit to the selection count.
                SetReactorsSelection();
                // The null-to-non-null change of m_pPromptedForCorner is what raises the shared
                // count.
                if (null == m_pPromptedForCorner)
                    ++intRefCountSelection;
                m_pPromptedForCorner =
                       (PromptPointResultEventHandler)System.Delegate.Combine(m_pPromptedForCorner, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int result;
                // Snapshot of the corner list taken before Remove, used to detect emptying.
                System.Delegate del = m_pPromptedForCorner;
                bool wasNotNull = (null != del);
                del = System.Delegate.Remove(del, value);
                m_pPromptedForCorner = (PromptPointResultEventHandler)del;
                // The holder survives as long as any other selection-group event still holds a
                // handler, because the shared count stays above zero.
                if (wasNotNull && null == del)
                    if ((result = --intRefCountSelection) <= 0)
                        RemoveReactorsSelection();
            }
        }
        /// <summary>
        /// Raise method for PromptedForCorner; keeps the Editor reachable until the handlers
        /// return.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_PromptedForCorner(Object sender, PromptPointResultEventArgs args)
        {
            if (null != m_pPromptedForCorner)
                m_pPromptedForCorner(sender, args);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Internal raise with this Editor as the sender; it does nothing when no handlers are
        /// attached.
        /// </summary>
        internal void FirePromptedForCorner(PromptPointResultEventArgs e)
        {
            if (m_pPromptedForCorner != null)
                m_pPromptedForCorner(this, e);
        }

        /// <summary>
        /// Public event raised after the editor has returned the prompt results
        /// from the GetDistance() members.
        /// </summary>
        public event PromptDoubleResultEventHandler PromptedForDistance
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // PromptedForDistance attaches, or reuses, the single selection holder.
                SetReactorsSelection();
                // A first handler on PromptedForDistance adds one to the shared selection count.
                if (null == m_pPromptedForDistance)
                    ++intRefCountSelection;
                m_pPromptedForDistance =
                       (PromptDoubleResultEventHandler)System.Delegate.Combine(m_pPromptedForDistance, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int result;
                System.Delegate del = m_pPromptedForDistance;
                bool wasNotNull = (null != del);
                del = System.Delegate.Remove(del, value);
                m_pPromptedForDistance = (PromptDoubleResultEventHandler)del;
                // Only the removal that empties PromptedForDistance can lower the count.
                if (wasNotNull && null == del)
                    if ((result = --intRefCountSelection) <= 0)
                        RemoveReactorsSelection();
            }
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_PromptedForDistance(Object sender, PromptDoubleResultEventArgs args)
        {
            if (null != m_pPromptedForDistance)
                m_pPromptedForDistance(sender, args);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Calls each PromptedForDistance handler in subscription order with this Editor as the
        /// sender.
        /// </summary>
        internal void FirePromptedForDistance(PromptDoubleResultEventArgs e)
        {
            if (m_pPromptedForDistance != null)
                m_pPromptedForDistance(this, e);
        }

        /// <summary>
        /// Public event raised after the editor has returned the prompt results
        /// from the GetDouble() members.
        /// </summary>
        public event PromptDoubleResultEventHandler PromptedForDouble
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // PromptedForDouble subscriptions go through the same lazy holder creation as
                // every other selection-group event.
                SetReactorsSelection();
                // Raises the shared count only when PromptedForDouble gets its first handler.
                if (null == m_pPromptedForDouble)
                    ++intRefCountSelection;
                m_pPromptedForDouble =
                       (PromptDoubleResultEventHandler)System.Delegate.Combine(m_pPromptedForDouble, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int result;
                System.Delegate del = m_pPromptedForDouble;
                bool wasNotNull = (null != del);
                del = System.Delegate.Remove(del, value);
                m_pPromptedForDouble = (PromptDoubleResultEventHandler)del;
                // The emptying test runs on the value assigned back to the field, so the field and
                // the counter agree once the accessor exits.
                if (wasNotNull && null == del)
                    if ((result = --intRefCountSelection) <= 0)
                        RemoveReactorsSelection();
            }
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_PromptedForDouble(Object sender, PromptDoubleResultEventArgs args)
        {
            if (null != m_pPromptedForDouble)
                m_pPromptedForDouble(sender, args);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Raises PromptedForDouble with this Editor as the sender.
        /// </summary>
        internal void FirePromptedForDouble(PromptDoubleResultEventArgs e)
        {
            if (m_pPromptedForDouble != null)
                m_pPromptedForDouble(this, e);
        }

        /// <summary>
        /// Public event raised after the editor has returned the prompt results
        /// from the GetEntity() members.
        /// </summary>
        public event PromptEntityResultEventHandler PromptedForEntity
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // PromptedForEntity joins the selection group; the holder is created on the first
                // subscription to any event in that group.
                SetReactorsSelection();
                // Counts PromptedForEntity once however many handlers it collects.
                if (null == m_pPromptedForEntity)
                    ++intRefCountSelection;
                m_pPromptedForEntity =
                       (PromptEntityResultEventHandler)System.Delegate.Combine(m_pPromptedForEntity, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int result;
                System.Delegate del = m_pPromptedForEntity;
                bool wasNotNull = (null != del);
                // After this call del holds the remaining PromptedForEntity handlers, or null if
                // none remain.
                del = System.Delegate.Remove(del, value);
                m_pPromptedForEntity = (PromptEntityResultEventHandler)del;
                // The shared holder is freed only when emptying PromptedForEntity takes the count
                // to zero or below.
                if (wasNotNull && null == del)
                    if ((result = --intRefCountSelection) <= 0)
                        RemoveReactorsSelection();
            }
        }
        /// <summary>
        /// Raise method for PromptedForEntity; the caller chooses the sender.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_PromptedForEntity(Object sender, PromptEntityResultEventArgs args)
        {
            if (null != m_pPromptedForEntity)
                m_pPromptedForEntity(sender, args);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Sends PromptedForEntity arguments to the handlers with this Editor as the sender.
        /// </summary>
        internal void FirePromptedForEntity(PromptEntityResultEventArgs e)
        {
            if (m_pPromptedForEntity != null)
                m_pPromptedForEntity(this, e);
        }

        /// <summary>
        /// Public event raised after the editor has returned the prompt results
        /// from the GetInteger() members.
        /// </summary>
        public event PromptIntegerResultEventHandler PromptedForInteger
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // PromptedForInteger attaches, or reuses, the shared selection holder before
                // storing the handler.
                SetReactorsSelection();
                // Contributes one to the shared count while PromptedForInteger has any handler.
                if (null == m_pPromptedForInteger)
                    ++intRefCountSelection;
                m_pPromptedForInteger =
                       (PromptIntegerResultEventHandler)System.Delegate.Combine(m_pPromptedForInteger, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int result;
                System.Delegate del = m_pPromptedForInteger;
                bool wasNotNull = (null != del);
                // Removes the given handler from PromptedForInteger; an unknown handler leaves the
                // list unchanged.
                del = System.Delegate.Remove(del, value);
                m_pPromptedForInteger = (PromptIntegerResultEventHandler)del;
                // Lowering the count is tied to the list becoming empty, not to each successful
                // Remove.
                if (wasNotNull && null == del)
                    if ((result = --intRefCountSelection) <= 0)
                        RemoveReactorsSelection();
            }
        }
        /// <summary>
        /// Raise method for PromptedForInteger using the caller's sender.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_PromptedForInteger(Object sender, PromptIntegerResultEventArgs args)
        {
            if (null != m_pPromptedForInteger)
                m_pPromptedForInteger(sender, args);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Raises PromptedForInteger with this Editor as the sender.
        /// </summary>
        internal void FirePromptedForInteger(PromptIntegerResultEventArgs e)
        {
            if (m_pPromptedForInteger != null)
                m_pPromptedForInteger(this, e);
        }

        /// <summary>
        /// Public event raised after the editor has returned the prompt results
        /// from the GetKeywords() members.
        /// </summary>
        public event PromptStringResultEventHandler PromptedForKeyword
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // PromptedForKeyword is in the selection group even though it shares
                // PromptStringResultEventHandler with PromptedForString.
                SetReactorsSelection();
                // PromptedForKeyword and PromptedForString each add their own unit to the count,
                // because their fields are tested separately.
                if (null == m_pPromptedForKeyword)
                    ++intRefCountSelection;
                m_pPromptedForKeyword =
                       (PromptStringResultEventHandler)System.Delegate.Combine(m_pPromptedForKeyword, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int result;
                System.Delegate del = m_pPromptedForKeyword;
                bool wasNotNull = (null != del);
                del = System.Delegate.Remove(del, value);
                m_pPromptedForKeyword = (PromptStringResultEventHandler)del;
                // Emptying PromptedForKeyword lowers the count by one and frees the holder if
                // nothing else is subscribed.
                if (wasNotNull && null == del)
                    if ((result = --intRefCountSelection) <= 0)
                        RemoveReactorsSelection();
            }
        }
        /// <summary>
        /// Raise method for PromptedForKeyword; the sender is caller-defined.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_PromptedForKeyword(Object sender, PromptStringResultEventArgs args)
        {
            if (null != m_pPromptedForKeyword)
                m_pPromptedForKeyword(sender, args);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Notifies PromptedForKeyword handlers with this Editor as the sender.
        /// </summary>
        internal void FirePromptedForKeyword(PromptStringResultEventArgs e)
        {
            if (m_pPromptedForKeyword != null)
                m_pPromptedForKeyword(this, e);
        }

        /// <summary>
        /// Public event raised after the editor has returned the prompt results
        /// from the GetNestedEntity() members.
        /// </summary>
        public event PromptNestedEntityResultEventHandler PromptedForNestedEntity
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // PromptedForNestedEntity subscribes through the selection holder like the other
                // prompt-result events.
                SetReactorsSelection();
                // One unit of the shared count belongs to PromptedForNestedEntity while its list
                // is non-empty.
                if (null == m_pPromptedForNestedEntity)
                    ++intRefCountSelection;
                m_pPromptedForNestedEntity =
                       (PromptNestedEntityResultEventHandler)System.Delegate.Combine(m_pPromptedForNestedEntity, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int result;
                System.Delegate del = m_pPromptedForNestedEntity;
                bool wasNotNull = (null != del);
                del = System.Delegate.Remove(del, value);
                m_pPromptedForNestedEntity = (PromptNestedEntityResultEventHandler)del;
                // When PromptedForNestedEntity is the last selection-group event with handlers,
                // this removal frees the holder.
                if (wasNotNull && null == del)
                    if ((result = --intRefCountSelection) <= 0)
                        RemoveReactorsSelection();
            }
        }
        /// <summary>
        /// Raise method for PromptedForNestedEntity with the sender chosen by the caller.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_PromptedForNestedEntity(Object sender, PromptNestedEntityResultEventArgs args)
        {
            if (null != m_pPromptedForNestedEntity)
                m_pPromptedForNestedEntity(sender, args);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Raises PromptedForNestedEntity with this Editor as the sender.
        /// </summary>
        internal void FirePromptedForNestedEntity(PromptNestedEntityResultEventArgs e)
        {
            if (m_pPromptedForNestedEntity != null)
                m_pPromptedForNestedEntity(this, e);
        }

        /// <summary>
        /// Public event raised after the editor has returned the prompt results
        /// from the GetPoint() members.
        /// </summary>
        public event PromptPointResultEventHandler PromptedForPoint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // PromptedForPoint uses the same shared selection holder.
                SetReactorsSelection();
                // Increments the shared count only when PromptedForPoint gets its first handler.
                if (null == m_pPromptedForPoint)
                    ++intRefCountSelection;
                m_pPromptedForPoint =
                       (PromptPointResultEventHandler)System.Delegate.Combine(m_pPromptedForPoint, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int result;
                System.Delegate del = m_pPromptedForPoint;
                bool wasNotNull = (null != del);
                del = System.Delegate.Remove(del, value);
                m_pPromptedForPoint = (PromptPointResultEventHandler)del;
                // A later subscription to any selection-group event rebuilds the holder if this
                // removal freed it, because SetReactorsSelection allocates whenever the pointer is
                // null.
                if (wasNotNull && null == del)
                    if ((result = --intRefCountSelection) <= 0)
                        RemoveReactorsSelection();
            }
        }
        /// <summary>
        /// Raise method for PromptedForPoint; it forwards the caller's sender.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_PromptedForPoint(Object sender, PromptPointResultEventArgs args)
        {
            if (null != m_pPromptedForPoint)
                m_pPromptedForPoint(sender, args);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Raises PromptedForPoint with this Editor as the sender.
        /// </summary>
        internal void FirePromptedForPoint(PromptPointResultEventArgs e)
        {
            if (m_pPromptedForPoint != null)
                m_pPromptedForPoint(this, e);
        }

        /// <summary>
        /// Public event raised after the editor has returned the prompt results
        /// from the GetSelection() members.
        /// </summary>
        public event PromptSelectionResultEventHandler PromptedForSelection
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // PromptedForSelection attaches the selection holder in the same way as the other
                // events.
                SetReactorsSelection();
                // Counts PromptedForSelection once toward the shared total.
                if (null == m_pPromptedForSelection)
                    ++intRefCountSelection;
                m_pPromptedForSelection =
                       (PromptSelectionResultEventHandler)System.Delegate.Combine(m_pPromptedForSelection, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int result;
                System.Delegate del = m_pPromptedForSelection;
                bool wasNotNull = (null != del);
                del = System.Delegate.Remove(del, value);
                m_pPromptedForSelection = (PromptSelectionResultEventHandler)del;
                // Lowers the count once when PromptedForSelection loses its last handler.
                if (wasNotNull && null == del)
                    if ((result = --intRefCountSelection) <= 0)
                        RemoveReactorsSelection();
            }
        }
        /// <summary>
        /// Raise method for PromptedForSelection with a caller-chosen sender.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_PromptedForSelection(Object sender, PromptSelectionResultEventArgs args)
        {
            if (null != m_pPromptedForSelection)
                m_pPromptedForSelection(sender, args);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Sends PromptedForSelection handlers this Editor as the sender.
        /// </summary>
        internal void FirePromptedForSelection(PromptSelectionResultEventArgs e)
        {
            if (m_pPromptedForSelection != null)
                m_pPromptedForSelection(this, e);
        }

        /// <summary>
        /// Public event raised after the editor has returned the prompt results
        /// from the GetString() members.
        /// </summary>
        public event PromptStringResultEventHandler PromptedForString
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // PromptedForString shares the selection holder and counter with the other
                // twenty-five selection-group events.
                SetReactorsSelection();
                // The first PromptedForString handler adds one to the shared count.
                if (null == m_pPromptedForString)
                    ++intRefCountSelection;
                m_pPromptedForString =
                       (PromptStringResultEventHandler)System.Delegate.Combine(m_pPromptedForString, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int result;
                System.Delegate del = m_pPromptedForString;
                bool wasNotNull = (null != del);
                del = System.Delegate.Remove(del, value);
                m_pPromptedForString = (PromptStringResultEventHandler)del;
                // Emptying PromptedForString can free the holder only if the other selection-group
                // events are also empty.
                if (wasNotNull && null == del)
                    if ((result = --intRefCountSelection) <= 0)
                        RemoveReactorsSelection();
            }
        }
        /// <summary>
        /// Raise method for PromptedForString; the sender comes from the caller.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_PromptedForString(Object sender, PromptStringResultEventArgs args)
        {
            if (null != m_pPromptedForString)
                m_pPromptedForString(sender, args);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Raises PromptedForString with this Editor as the sender.
        /// </summary>
        internal void FirePromptedForString(PromptStringResultEventArgs e)
        {
            if (m_pPromptedForString != null)
                m_pPromptedForString(this, e);
        }
        

        /// <summary>
        /// Public event raised just before the editor issues a prompt to get an angle.
        /// </summary>
        public event PromptAngleOptionsEventHandler PromptingForAngle
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // The PromptingFor events are selection-group events too, so a subscription here
                // creates the holder when none exists.
                SetReactorsSelection();
                // While PromptingForAngle has a handler it holds one unit of the shared count.
                if (null == m_pPromptingForAngle)
                    ++intRefCountSelection;
                m_pPromptingForAngle =
                       (PromptAngleOptionsEventHandler)System.Delegate.Combine(m_pPromptingForAngle, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int result;
                System.Delegate del = m_pPromptingForAngle;
                bool wasNotNull = (null != del);
                del = System.Delegate.Remove(del, value);
                // Stores whatever Remove returned, including null, so the field reflects the
                // remaining PromptingForAngle handlers.
                m_pPromptingForAngle = (PromptAngleOptionsEventHandler)del;
                // The holder is released only when this emptying leaves the shared count at zero
                // or below.
                if (wasNotNull && null == del)
                    if ((result = --intRefCountSelection) <= 0)
                        RemoveReactorsSelection();
            }
        }
        /// <summary>
        /// Raise method for PromptingForAngle that uses the caller's sender.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_PromptingForAngle(Object sender, PromptAngleOptionsEventArgs args)
        {
            if (null != m_pPromptingForAngle)
                m_pPromptingForAngle(sender, args);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Raises PromptingForAngle with this Editor as the sender.
        /// </summary>
        internal void FirePromptingForAngle(PromptAngleOptionsEventArgs e)
        {
            if (m_pPromptingForAngle != null)
                m_pPromptingForAngle(this, e);
        }

        /// <summary>
        /// Public event raised just before the editor issues a prompt to get a corner point.
        /// </summary>
        public event PromptPointOptionsEventHandler PromptingForCorner
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // PromptingForCorner shares the PromptPointOptionsEventHandler type with
                // PromptingForPoint but keeps its own list.
                SetReactorsSelection();
                // PromptingForCorner counts once, separately from PromptingForPoint.
                if (null == m_pPromptingForCorner)
                    ++intRefCountSelection;
                m_pPromptingForCorner =
                       (PromptPointOptionsEventHandler)System.Delegate.Combine(m_pPromptingForCorner, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int result;
                System.Delegate del = m_pPromptingForCorner;
                bool wasNotNull = (null != del);
                del = System.Delegate.Remove(del, value);
                m_pPromptingForCorner = (PromptPointOptionsEventHandler)del;
                // Emptying PromptingForCorner lowers the shared count by exactly one.
                if (wasNotNull && null == del)
                    if ((result = --intRefCountSelection) <= 0)
                        RemoveReactorsSelection();
            }
        }
        /// <summary>
        /// Raise method for PromptingForCorner; the caller passes the sender.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_PromptingForCorner(Object sender, PromptPointOptionsEventArgs args)
        {
            if (null != m_pPromptingForCorner)
                m_pPromptingForCorner(sender, args);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Raises PromptingForCorner with this Editor as the sender.
        /// </summary>
        internal void FirePromptingForCorner(PromptPointOptionsEventArgs e)
        {
            if (m_pPromptingForCorner != null)
                m_pPromptingForCorner(this, e);
        }

        /// <summary>
        /// Public event raised just before the editor issues a prompt to get a distance.
        /// </summary>
        public event PromptDistanceOptionsEventHandler PromptingForDistance
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Subscribing to PromptingForDistance creates the selection holder when no other
                // selection-group event has.
                SetReactorsSelection();
                // Raises the shared count when PromptingForDistance gains its first handler.
                if (null == m_pPromptingForDistance)
                    ++intRefCountSelection;
                m_pPromptingForDistance =
                       (PromptDistanceOptionsEventHandler)System.Delegate.Combine(m_pPromptingForDistance, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int result;
                System.Delegate del = m_pPromptingForDistance;
                bool wasNotNull = (null != del);
                del = System.Delegate.Remove(del, value);
                m_pPromptingForDistance = (PromptDistanceOptionsEventHandler)del;
                // Releases the holder through the shared count once PromptingForDistance and all
                // other selection-group events are empty.
                if (wasNotNull && null == del)
                    if ((result = --intRefCountSelection) <= 0)
                        RemoveReactorsSelection();
            }
        }
        /// <summary>
        /// Raise method for PromptingForDistance with a caller-chosen sender.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_PromptingForDistance(Object sender, PromptDistanceOptionsEventArgs args)
        {
            if (null != m_pPromptingForDistance)
                m_pPromptingForDistance(sender, args);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Raises PromptingForDistance with this Editor as the sender.
        /// </summary>
        internal void FirePromptingForDistance(PromptDistanceOptionsEventArgs e)
        {
            if (m_pPromptingForDistance != null)
                m_pPromptingForDistance(this, e);
        }

        /// <summary>
        /// Public event raised just before the editor issues a prompt to get a double.
        /// </summary>
        public event PromptDoubleOptionsEventHandler PromptingForDouble
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // PromptingForDouble goes through the shared lazy holder set-up.
                SetReactorsSelection();
                // One count unit for PromptingForDouble, taken when its list first becomes
                // non-empty.
                if (null == m_pPromptingForDouble)
                    ++intRefCountSelection;
                m_pPromptingForDouble =
                       (PromptDoubleOptionsEventHandler)System.Delegate.Combine(m_pPromptingForDouble, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int result;
                System.Delegate del = m_pPromptingForDouble;
                bool wasNotNull = (null != del);
                del = System.Delegate.Remove(del, value);
                m_pPromptingForDouble = (PromptDoubleOptionsEventHandler)del;
                // Returns that unit when the last PromptingForDouble handler is removed.
                if (wasNotNull && null == del)
                    if ((result = --intRefCountSelection) <= 0)
                        RemoveReactorsSelection();
            }
        }
        /// <summary>
        /// Raise method for PromptingForDouble; the sender is the caller's.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_PromptingForDouble(Object sender, PromptDoubleOptionsEventArgs args)
        {
            if (null != m_pPromptingForDouble)
                m_pPromptingForDouble(sender, args);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Raises PromptingForDouble with this Editor as the sender.
        /// </summary>
        internal void FirePromptingForDouble(PromptDoubleOptionsEventArgs e)
        {
            if (m_pPromptingForDouble != null)
                m_pPromptingForDouble(this, e);
        }

        /// <summary>
        /// Public event raised just before the editor issues a prompt to get an entity.
        /// </summary>
        public event PromptEntityOptionsEventHandler PromptingForEntity
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // PromptingForEntity is another member of the selection group.
                SetReactorsSelection();
                // Increments the shared count on the first PromptingForEntity handler only.
                if (null == m_pPromptingForEntity)
                    ++intRefCountSelection;
                m_pPromptingForEntity =
                       (PromptEntityOptionsEventHandler)System.Delegate.Combine(m_pPromptingForEntity, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int result;
                System.Delegate del = m_pPromptingForEntity;
                bool wasNotNull = (null != del);
                del = System.Delegate.Remove(del, value);
                m_pPromptingForEntity = (PromptEntityOptionsEventHandler)del;
                // Decrements on the removal that empties PromptingForEntity.
                if (wasNotNull && null == del)
                    if ((result = --intRefCountSelection) <= 0)
                        RemoveReactorsSelection();
            }
        }
        /// <summary>
        /// Raise method for PromptingForEntity using the supplied sender.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_PromptingForEntity(Object sender, PromptEntityOptionsEventArgs args)
        {
            if (null != m_pPromptingForEntity)
                m_pPromptingForEntity(sender, args);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Raises PromptingForEntity with this Editor as the sender.
        /// </summary>
        internal void FirePromptingForEntity(PromptEntityOptionsEventArgs e)
        {
            if (m_pPromptingForEntity != null)
                m_pPromptingForEntity(this, e);
        }

        /// <summary>
        /// Public event raised just before the editor issues a prompt to get an integer.
        /// </summary>
        public event PromptIntegerOptionsEventHandler PromptingForInteger
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // PromptingForInteger creates or reuses the selection holder.
                SetReactorsSelection();
                // Adds PromptingForInteger's single unit to the count.
                if (null == m_pPromptingForInteger)
                    ++intRefCountSelection;
                m_pPromptingForInteger =
                       (PromptIntegerOptionsEventHandler)System.Delegate.Combine(m_pPromptingForInteger, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int result;
                System.Delegate del = m_pPromptingForInteger;
                bool wasNotNull = (null != del);
                del = System.Delegate.Remove(del, value);
                m_pPromptingForInteger = (PromptIntegerOptionsEventHandler)del;
                // Removes that unit when PromptingForInteger empties; the holder goes once the
                // total reaches zero.
                if (wasNotNull && null == del)
                    if ((result = --intRefCountSelection) <= 0)
                        RemoveReactorsSelection();
            }
        }
        /// <summary>
        /// Raise method for PromptingForInteger with the caller's sender.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_PromptingForInteger(Object sender, PromptIntegerOptionsEventArgs args)
        {
            if (null != m_pPromptingForInteger)
                m_pPromptingForInteger(sender, args);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Raises PromptingForInteger with this Editor as the sender.
        /// </summary>
        internal void FirePromptingForInteger(PromptIntegerOptionsEventArgs e)
        {
            if (m_pPromptingForInteger != null)
                m_pPromptingForInteger(this, e);
        }

        /// <summary>
        /// Public event raised just before the editor issues a prompt to get a keyword.
        /// </summary>
        public event PromptKeywordOptionsEventHandler PromptingForKeyword
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // PromptingForKeyword subscribes through the selection holder.
                SetReactorsSelection();
                // PromptingForKeyword adds one to the count when it first gains a handler.
                if (null == m_pPromptingForKeyword)
                    ++intRefCountSelection;
                m_pPromptingForKeyword =
                       (PromptKeywordOptionsEventHandler)System.Delegate.Combine(m_pPromptingForKeyword, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int result;
                System.Delegate del = m_pPromptingForKeyword;
                bool wasNotNull = (null != del);
                del = System.Delegate.Remove(del, value);
                m_pPromptingForKeyword = (PromptKeywordOptionsEventHandler)del;
                // Gives that unit back when PromptingForKeyword empties.
                if (wasNotNull && null == del)
                    if ((result = --intRefCountSelection) <= 0)
                        RemoveReactorsSelection();
            }
        }
        /// <summary>
        /// Raise method for PromptingForKeyword; the sender is supplied by the caller.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_PromptingForKeyword(Object sender, PromptKeywordOptionsEventArgs args)
        {
            if (null != m_pPromptingForKeyword)
                m_pPromptingForKeyword(sender, args);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Raises PromptingForKeyword with this Editor as the sender.
        /// </summary>
        internal void FirePromptingForKeyword(PromptKeywordOptionsEventArgs e)
        {
            if (m_pPromptingForKeyword != null)
                m_pPromptingForKeyword(this, e);
        }

        /// <summary>
        /// Public event raised just before the editor issues a prompt to get a nested entity.
        /// </summary>
        public event PromptNestedEntityOptionsEventHandler PromptingForNestedEntity
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // PromptingForNestedEntity joins the shared selection group.
                SetReactorsSelection();
                // Counts PromptingForNestedEntity once while it has handlers.
                if (null == m_pPromptingForNestedEntity)
                    ++intRefCountSelection;
                m_pPromptingForNestedEntity =
                       (PromptNestedEntityOptionsEventHandler)System.Delegate.Combine(m_pPromptingForNestedEntity, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int result;
                System.Delegate del = m_pPromptingForNestedEntity;
                bool wasNotNull = (null != del);
                del = System.Delegate.Remove(del, value);
                m_pPromptingForNestedEntity = (PromptNestedEntityOptionsEventHandler)del;
                // Emptying PromptingForNestedEntity lowers the count and may free the holder.
                if (wasNotNull && null == del)
                    if ((result = --intRefCountSelection) <= 0)
                        RemoveReactorsSelection();
            }
        }
        /// <summary>
        /// Raise method for PromptingForNestedEntity with the caller's sender.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_PromptingForNestedEntity(Object sender, PromptNestedEntityOptionsEventArgs args)
        {
            if (null != m_pPromptingForNestedEntity)
                m_pPromptingForNestedEntity(sender, args);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Raises PromptingForNestedEntity with this Editor as the sender.
        /// </summary>
        internal void FirePromptingForNestedEntity(PromptNestedEntityOptionsEventArgs e)
        {
            if (m_pPromptingForNestedEntity != null)
                m_pPromptingForNestedEntity(this, e);
        }

        /// <summary>
        /// Public event raised just before the editor issues a prompt to get a point.
        /// </summary>
        public event PromptPointOptionsEventHandler PromptingForPoint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // PromptingForPoint attaches the shared selection holder on subscription.
                SetReactorsSelection();
                // PromptingForPoint adds its own unit, separate from PromptingForCorner's.
                if (null == m_pPromptingForPoint)
                    ++intRefCountSelection;
                m_pPromptingForPoint =
                       (PromptPointOptionsEventHandler)System.Delegate.Combine(m_pPromptingForPoint, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int result;
                System.Delegate del = m_pPromptingForPoint;
                bool wasNotNull = (null != del);
                del = System.Delegate.Remove(del, value);
                m_pPromptingForPoint = (PromptPointOptionsEventHandler)del;
                // Lowers the count when PromptingForPoint's last handler goes.
                if (wasNotNull && null == del)
                    if ((result = --intRefCountSelection) <= 0)
                        RemoveReactorsSelection();
            }
        }
        /// <summary>
        /// Raise method for PromptingForPoint using a caller-chosen sender.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_PromptingForPoint(Object sender, PromptPointOptionsEventArgs args)
        {
            if (null != m_pPromptingForPoint)
                m_pPromptingForPoint(sender, args);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Raises PromptingForPoint with this Editor as the sender.
        /// </summary>
        internal void FirePromptingForPoint(PromptPointOptionsEventArgs e)
        {
            if (m_pPromptingForPoint != null)
                m_pPromptingForPoint(this, e);
        }

        /// <summary>
        /// Public event raised just before the editor issues a prompt to get a selection set.
        /// </summary>
        public event PromptSelectionOptionsEventHandler PromptingForSelection
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // PromptingForSelection also uses the shared selection holder.
                SetReactorsSelection();
                // Takes one count unit when PromptingForSelection gets its first handler.
                if (null == m_pPromptingForSelection)
                    ++intRefCountSelection;
                m_pPromptingForSelection =
                       (PromptSelectionOptionsEventHandler)System.Delegate.Combine(m_pPromptingForSelection, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int result;
                System.Delegate del = m_pPromptingForSelection;
                bool wasNotNull = (null != del);
                del = System.Delegate.Remove(del, value);
                m_pPromptingForSelection = (PromptSelectionOptionsEventHandler)del;
                // Returns the unit once PromptingForSelection is empty.
                if (wasNotNull && null == del)
                    if ((result = --intRefCountSelection) <= 0)
                        RemoveReactorsSelection();
            }
        }
        /// <summary>
        /// Raise method for PromptingForSelection with a caller-supplied sender.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_PromptingForSelection(Object sender, PromptSelectionOptionsEventArgs args)
        {
            if (null != m_pPromptingForSelection)
                m_pPromptingForSelection(sender, args);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Raises PromptingForSelection with this Editor as the sender.
        /// </summary>
        internal void FirePromptingForSelection(PromptSelectionOptionsEventArgs e)
        {
            if (m_pPromptingForSelection != null)
                m_pPromptingForSelection(this, e);
        }

        /// <summary>
        /// Public event raised just before the editor issues a prompt to get a string.
        /// </summary>
        public event PromptStringOptionsEventHandler PromptingForString
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // PromptingForString is the last of the twenty-six selection-group events. With
                // all of them subscribed, the shared count reaches 26.
                SetReactorsSelection();
                // Adds PromptingForString's unit to the shared count.
                if (null == m_pPromptingForString)
                    ++intRefCountSelection;
                m_pPromptingForString =
                       (PromptStringOptionsEventHandler)System.Delegate.Combine(m_pPromptingForString, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                int result;
                System.Delegate del = m_pPromptingForString;
                bool wasNotNull = (null != del);
                del = System.Delegate.Remove(del, value);
                m_pPromptingForString = (PromptStringOptionsEventHandler)del;
                // With all twenty-six selection-group events emptied, the count returns to 0 and
                // the holder is freed.
                if (wasNotNull && null == del)
                    if ((result = --intRefCountSelection) <= 0)
                        RemoveReactorsSelection();
            }
        }
        /// <summary>
        /// Raise method for PromptingForString; the sender comes from the caller.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected void raise_PromptingForString(Object sender, PromptStringOptionsEventArgs args)
        {
            if (null != m_pPromptingForString)
                m_pPromptingForString(sender, args);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Raises PromptingForString with this Editor as the sender.
        /// </summary>
        internal void FirePromptingForString(PromptStringOptionsEventArgs e)
        {
            if (m_pPromptingForString != null)
                m_pPromptingForString(this, e);
        }

        // Private constructor; instances are created only by way of the
        // Create factory methods.
        private Editor(Document objDocument)
        {
            // Keeps the document reference for the Document property; no holders are created here.
            mobjDocument = objDocument;
            // Counters start at zero. The holder pointer fields keep their default null, so the
            // first Set call on each allocates.
            intRefCountFilter = 0;
            intRefCountMonitor = 0;
            intRefCountSelection = 0;
        }

        /// <summary>
        /// Drops the document reference. The null test only skips a redundant write, so calling it
        /// twice has the same effect as once.
        /// </summary>
        private void ReleaseDocument()
        {
            if (mobjDocument != null)
                mobjDocument = null;
        }

        /// <summary>
        /// EditorBrowsable Advanced lists this overload only where advanced members are shown. The
        /// unmanagedPointer argument is ignored, so it builds exactly what the one-argument
        /// overload builds.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static Editor Create(Document objDocument, System.IntPtr unmanagedPointer)
        {
            return (Create(objDocument));
        }

        internal static Editor Create(Document objDocument)
        {
            // Each call constructs a fresh Editor; nothing is cached or shared between calls.
            Editor result = new Editor(objDocument);
            return (result);
        }

        /// <summary>
        /// Frees the point-filter holder if one exists. The native side is detached first, then the
        /// block is deleted, then the field is nulled. A second call finds null and does nothing.
        /// </summary>
        internal unsafe void RemoveReactorsFilter()
        {
            PointerFilterHolder* ptr;
            if ((ptr = this.m_PointFilterHolder) != null)
            {
                PointerFilterHolder* pointerFilterHolder = (PointerFilterHolder*)ptr;
                // Detaching comes before delete, because after Module1.delete the pointer no
                // longer refers to valid memory.
                PointerFilterHolder.___RemovePointerFilterReactor(pointerFilterHolder);
                // Passes the same size, 16uL, that SetReactorsFilter gives to Module1.@new, so
                // allocation and release match.
                Module1.delete(pointerFilterHolder, 16uL);
                // Nulling the field lets SetReactorsFilter's null test see that a new holder is
                // needed.
                this.m_PointFilterHolder = null;
            }
        }

        /// <summary>
        /// Does nothing when a point-filter holder already exists, so repeated calls create at most
        /// one holder.
        /// </summary>
        internal unsafe void SetReactorsFilter()
        {
            if (this.m_PointFilterHolder == null)
            {
                this.RemoveReactorsFilter();
                // Allocates a raw block of the same size that RemoveReactorsFilter later releases.
                PointerFilterHolder* ptr = (PointerFilterHolder*)Module1.@new(16uL);
                // flag stays true until the holder pointer is stored. If AssignPointerFilter
                // throws, the finally block deletes the raw block instead of losing it.
                bool flag = true;
                try
                {
                    if (ptr != null)
                    {
                        // Stores the pointer that AssignPointerFilter returns, not ptr itself;
                        // RemoveReactorsFilter later frees whatever is stored here.
                        this.m_PointFilterHolder = PointerFilterHolder.AssignPointerFilter(ptr, this);
                        flag = false;
                        // The return still runs the finally block, but flag is already false, so
                        // the assigned block is kept.
                        return;
                    }
                    // If @new returned null, the field stays null and nothing is freed. A later
                    // call will try to allocate again.
                    this.m_PointFilterHolder = null;
                    flag = false;
                }
                finally
                {
                    if (flag)
                    {
                        PointerFilterHolder* pointerFilterHolder = ptr;
                        Module1.delete(pointerFilterHolder, 16uL);
                    }
                }
            }
        }

        /// <summary>
        /// Frees the PointMonitor holder: detach it through ___RemovePointerMonitorReactor, delete
        /// the block, then null the field so the next PointMonitor subscription allocates afresh.
        /// </summary>
        internal unsafe void RemoveReactorsMonitor()
        {
            PointerMonitorHolder* ptr;
            if ((ptr = this.m_PointMonitorHolder) != null)
            {
                PointerMonitorHolder* pointerMonitorHolder = (PointerMonitorHolder*)ptr;
                // Detached while the memory is still valid, before the delete below.
                PointerMonitorHolder.___RemovePointerMonitorReactor(pointerMonitorHolder);
                Module1.delete(pointerMonitorHolder, 16uL);
                // The PointMonitor remove accessor depends on this reset, because
                // SetReactorsMonitor allocates only when the field is null.
                this.m_PointMonitorHolder = null;
            }
        }

        /// <summary>
        /// Called on every PointMonitor add; it allocates only while m_PointMonitorHolder is null.
        /// </summary>
        internal unsafe void SetReactorsMonitor()
        {
            if (this.m_PointMonitorHolder == null)
            {
                this.RemoveReactorsMonitor();
                // Same 16uL size as the delete in RemoveReactorsMonitor and in the failure path
                // below.
                PointerMonitorHolder* ptr = (PointerMonitorHolder*)Module1.@new(16uL);
                // If AssignPointerMonitor throws, flag is still true and finally releases the
                // block, leaving the field null.
                bool flag = true;
                try
                {
                    if (ptr != null)
                    {
                        // Keeps AssignPointerMonitor's returned pointer as the live holder.
                        this.m_PointMonitorHolder = PointerMonitorHolder.AssignPointerMonitor(ptr, this);
                        flag = false;
                        return;
                    }
                    // A null allocation leaves no monitor holder; the handler is still stored by
                    // the add accessor.
                    this.m_PointMonitorHolder = null;
                    flag = false;
                }
                finally
                {
                    if (flag)
                    {
                        PointerMonitorHolder* pointerMonitorHolder = ptr;
                        Module1.delete(pointerMonitorHolder, 16uL);
                    }
                }
            }
        }

        /// <summary>
        /// Frees the shared selection holder. The remove accessors of all twenty-six
        /// selection-group events call it once the shared count is zero or below.
        /// </summary>
        internal unsafe void RemoveReactorsSelection()
        {
            SelectionFilterHolder* ptr;
            if ((ptr = this.m_SelectionFilterHolder) != null)
            {
                SelectionFilterHolder* selectionFilterHolder = (SelectionFilterHolder*)ptr;
                // Detaches the selection filter before its memory is released.
                SelectionFilterHolder.___RemovePointerSelectionFilter(selectionFilterHolder);
                Module1.delete(selectionFilterHolder, 16uL);
                // Nulling the field lets a later selection-group subscription rebuild the holder
                // through SetReactorsSelection.
                this.m_SelectionFilterHolder = null;
            }
        }

        /// <summary>
        /// Invoked by every selection-group add accessor; it allocates only when no selection
        /// holder exists.
        /// </summary>
        internal unsafe void SetReactorsSelection()
        {
            if (this.m_SelectionFilterHolder == null)
            {
                this.RemoveReactorsSelection();
                // Allocation sized to match the delete in RemoveReactorsSelection.
                SelectionFilterHolder* ptr = (SelectionFilterHolder*)Module1.@new(16uL);
                // Guards the raw block: unless AssignPointerSelectionFilter completes, the finally
                // clause deletes it.
                bool flag = true;
                try
                {
                    if (ptr != null)
                    {
                        // The stored value is whatever AssignPointerSelectionFilter returns for
                        // the block and this Editor.
                        this.m_SelectionFilterHolder = SelectionFilterHolder.AssignPointerSelectionFilter(ptr, this);
                        flag = false;
                        return;
                    }
                    // If allocation returned null, no holder exists; the next selection-group add
                    // will call this method again and retry.
                    this.m_SelectionFilterHolder = null;
                    flag = false;
                }
                finally
                {
                    if (flag)
                    {
                        SelectionFilterHolder* selectionFilterHolder = ptr;
                        Module1.delete(selectionFilterHolder, 16uL);
                    }
                }
            }
        }

        /// <summary>
        /// Bundles the selection, message and callback into PromptDragOptions and runs the options
        /// overload.
        /// </summary>
        public PromptPointResult Drag(SelectionSet selection, string message, DragCallback callback)
        {
            return Drag(new PromptDragOptions(selection, message, callback));
        }

        public PromptPointResult Drag(PromptDragOptions options)
        {
            // The `as` cast yields null when DoIt returns something other than a
            // PromptPointResult, so callers must allow for a null result.
            PromptPointResult result = options.DoIt() as PromptPointResult;
            GC.KeepAlive(this);
            return (result);
        }
        ///<OverloadList>
        ///<Overload text="Gets a angle input from the user."/>
        ///<Overload text="Gets a angle input from the user."/>
        ///</OverloadList>

        /// <summary>
        /// Gets a angle input from the user.
        /// </summary>
        public PromptDoubleResult GetAngle(string message)
        {
            // Builds default PromptAngleOptions around the message; for further settings, pass an
            // options object to the other overload.
            return GetAngle(new PromptAngleOptions(message));
        }

        /// <summary>
        /// Gets a angle input from the user.
        /// </summary>
        public PromptDoubleResult GetAngle(PromptAngleOptions options)
        {
            // Returns DoPrompt's result for the angle options unchanged.
            return DoPrompt(options);
        }

        public int GetCommandVersion()
        {
            // Returns the constant 0 whatever the editor's state.
            return 0;
        }

        ///<OverloadList>
        ///<Overload text="Gets a corner input from the user."/>
        ///<Overload text="Gets a corner input from the user."/>
        ///</OverloadList>

        /// <summary>
        /// Gets a corner input from the user.
        /// </summary>
        public PromptPointResult GetCorner(string message, Point3d basePoint)
        {
            // The basePoint goes into PromptCornerOptions along with the message.
            return GetCorner(new PromptCornerOptions(message, basePoint));
        }

        /// <summary>
        /// Gets a corner input from the user.
        /// </summary>
        public PromptPointResult GetCorner(PromptCornerOptions options)
        {
            // Returns DoPrompt's result for the corner options.
            return DoPrompt(options);
        }

        ///<OverloadList>
        ///<Overload text="Gets a distance input from the user."/>
        ///<Overload text="Gets a distance input from the user."/>
        ///</OverloadList>

        /// <summary>
        /// Gets a distance input from the user.
        /// </summary>
        public PromptDoubleResult GetDistance(string message)
        {
            // Wraps the message in default PromptDistanceOptions.
            return GetDistance(new PromptDistanceOptions(message));
        }

        /// <summary>
        /// Gets a distance input from the user.
        /// </summary>
        public PromptDoubleResult GetDistance(PromptDistanceOptions options)
        {
            return DoPrompt(options);
        }

        ///<OverloadList>
        ///<Overload text="Gets a double input from the user."/>
        ///<Overload text="Gets a double input from the user."/>
        ///</OverloadList>

        /// <summary>
        /// Gets a double input from the user.
        /// </summary>
        public PromptDoubleResult GetDouble(string message)
        {
            // Wraps the message in default PromptDoubleOptions.
            return GetDouble(new PromptDoubleOptions(message));
        }

        /// <summary>
        /// Gets a double input from the user.
        /// </summary>
        public PromptDoubleResult GetDouble(PromptDoubleOptions options)
        {
            return DoPrompt(options);
        }

        ///<OverloadList>
        ///<Overload text="Gets an entity input from the user."/>
        ///<Overload text="Gets an entity input from the user."/>
        ///</OverloadList>

        /// <summary>
        /// Gets an entity input from the user.
        /// </summary>
        public PromptEntityResult GetEntity(string message)
        {
            // Wraps the message in default PromptEntityOptions.
            return GetEntity(new PromptEntityOptions(message));
        }

        /// <summary>
        /// Gets an entity input from the user.
        /// </summary>
        public PromptEntityResult GetEntity(PromptEntityOptions options)
        {
            return DoPrompt(options);
        }

        ///<OverloadList>
        ///<Overload text="Gets file name  from the user."/>
        ///<Overload text="Gets file name  from the user."/>
        ///</OverloadList>

        /// <summary>
        /// Gets file name from the user.
        /// </summary>
        public PromptFileNameResult GetFileNameForOpen(string message)
        {
            // Wraps the message in PromptOpenFileOptions.
            return GetFileNameForOpen(new PromptOpenFileOptions(message));
        }

        /// <summary>
        /// Gets file name from the user.
        /// </summary>
        public PromptFileNameResult GetFileNameForOpen(PromptOpenFileOptions options)
        {
            // File-name prompts do not go through DoPrompt; the options object runs the prompt
            // itself through DoIt.
            return (options.DoIt());
        }

        /// <summary>
        /// Gets file name for saving from the user.
        /// </summary>
        public PromptFileNameResult GetFileNameForSave(string message)
        {
            // Wraps the message in PromptSaveFileOptions.
            return GetFileNameForSave(new PromptSaveFileOptions(message));
        }

        /// <summary>
        /// Gets file name from the user.
        /// </summary>
        public PromptFileNameResult GetFileNameForSave(PromptSaveFileOptions options)
        {
            // As with the open variant, DoIt on the options produces the result directly.
            return (options.DoIt());
        }

        ///<OverloadList>
        ///<Overload text="Gets an integer input from the user."/>
        ///<Overload text="Gets an integer input from the user."/>
        ///</OverloadList>

        /// <summary>
        /// Gets an integer input from the user.
        /// </summary>
        public PromptIntegerResult GetInteger(string message)
        {
            // Wraps the message in default PromptIntegerOptions.
            return GetInteger(new PromptIntegerOptions(message));
        }

        /// <summary>
        /// Gets an integer input from the user.
        /// </summary>
        public PromptIntegerResult GetInteger(PromptIntegerOptions options)
        {
            return DoPrompt(options);
        }

        /// <summary>
        /// Builds keyword options from a plain list. GetKeywords("Pick", "Yes", "No") adds Yes and
        /// No, each passing the same string for all three Keywords.Add arguments. A call with no
        /// extra strings gets an empty params array and prompts with no keywords. A null array
        /// throws when Length is read.
        /// </summary>
        public PromptResult GetKeywords(string message, params string[] globalKeywords)
        {
            PromptKeywordOptions option = new PromptKeywordOptions(message);
            if (0 < globalKeywords.Length)
                for (int i = 0; i < globalKeywords.Length; ++i)
                {
                    string keyword = globalKeywords[i];
                    // The same text fills all three Add arguments, so each keyword's strings are
                    // identical.
                    option.Keywords.Add(keyword, keyword, keyword);
                }
            // Keeps this Editor reachable while the options are built, before delegating.
            GC.KeepAlive(this);
            return GetKeywords(option);
        }

        public PromptResult GetKeywords(PromptKeywordOptions options)
        {
            return DoPrompt(options);
        }
        ///<OverloadList>
        ///<Overload text="Gets an entity, that can be nested, from the user."/>
        ///<Overload text="Gets an entity, that can be nested, from the user."/>
        ///</OverloadList>

        /// <summary>
        /// Gets an entity, that can be nested, from the user.
        /// </summary>
        public PromptNestedEntityResult GetNestedEntity(string message)
        {
            // Wraps the message in default PromptNestedEntityOptions.
            return GetNestedEntity(new PromptNestedEntityOptions(message));
        }

        /// <summary>
        /// Gets an entity, that can be nested, from the user.
        /// </summary>
        public PromptNestedEntityResult GetNestedEntity(PromptNestedEntityOptions options)
        {
            return DoPrompt(options);
        }

        ///<OverloadList>
        ///<Overload text="Gets a point input from the user."/>
        ///<Overload text="Gets a point input from the user."/>
        ///</OverloadList>

        /// <summary>
        /// Gets a point input from the user.
        /// </summary>
        public PromptPointResult GetPoint(string message)
        {
            // Wraps the message in default PromptPointOptions.
            return GetPoint(new PromptPointOptions(message));
        }

        /// <summary>
        /// Gets a point input from the user.
        /// </summary>
        public PromptPointResult GetPoint(PromptPointOptions options)
        {
            return DoPrompt(options);
        }

        ///<OverloadList>
        ///<Overload text="Gets a set of selected entities from the user."/>
        ///<Overload text="Gets a set of selected entities from the user."/>
        ///</OverloadList>
        /// <summary>
        /// Gets a set of selected entities from the user.
        /// </summary>
        public PromptSelectionResult GetSelection(PromptSelectionOptions options)
        {
            // The cast types the null as SelectionFilter, so the call binds to the overload that
            // takes a filter.
            return GetSelection(options, (SelectionFilter)null);
        }
        /// <summary>
        /// Gets a set of selected entities from the user.
        /// </summary>
        public PromptSelectionResult GetSelection()
        {
            // A typed null filter again selects the filter-taking overload.
            return GetSelection((SelectionFilter)null);
        }

        ///<OverloadList>
        ///<Overload text="Gets a string input from the user."/>
        ///<Overload text="Gets a string input from the user."/>
        ///</OverloadList>

        /// <summary>
        /// Gets a string input from the user.
        /// </summary>
        public PromptResult GetString(string message)
        {
            // Wraps the message in default PromptStringOptions.
            return GetString(new PromptStringOptions(message));
        }

        /// <summary>
        /// Gets a string input from the user.
        /// </summary>
        public PromptResult GetString(PromptStringOptions options)
        {
            return DoPrompt(options);
        }

        /// <summary>
        /// On .NET Framework this attribute lets the method's handlers see corrupted-state
        /// exceptions from the native call. Here there is only a finally, so such exceptions still
        /// propagate to the caller.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public int GetViewportNumber(System.Windows.Point point)
        {
            // The initial 0 only satisfies definite assignment. If icedGetWinNum throws, the
            // exception propagates and nothing is returned.
            int result = 0;
            try
            {
                // The int casts truncate toward zero, so the point (12.7, -3.9) is passed as (12,
                // -3).
                result = Module1.icedGetWinNum((int)point.X, (int)point.Y);
            }
            finally
            {
            }
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Ignores nVersion and always returns 0.
        /// </summary>
        public int InitCommandVersion(int nVersion)
        {
            return 0;
        }

        public unsafe void PostCommandPrompt()
        {
            // Passes the result of bpj directly as the argument to bpk, then keeps this Editor
            // alive.
            Module1.bpk(Module1.bpj());
            GC.KeepAlive(this);
        }

        // Call icedRegen()
        public unsafe void Regen()
        {
            // Calls icedRegen with a null argument.
            Module1.icedRegen(null);
            GC.KeepAlive(this);
        }

        public PromptSelectionResult SelectAll()
        {
            // Passes a null filter to the filter-taking overload.
            return SelectAll(null);
        }

        public PromptSelectionResult SelectCrossingPolygon(Point3dCollection polygon)
        {
            // Uses the polygon with a null filter.
            return SelectCrossingPolygon(polygon, null);
        }

        public PromptSelectionResult SelectCrossingWindow(Point3d pt1, Point3d pt2, SelectionFilter filter)
        {
            // Fixes the final boolean argument of the four-argument overload to false.
            return SelectCrossingWindow(pt1, pt2, filter, false);
        }

        public PromptSelectionResult SelectCrossingWindow(Point3d pt1, Point3d pt2)
        {
            // Passes null as the filter, which then goes through the overload above with false.
            return SelectCrossingWindow(pt1, pt2, null);
        }

        public PromptSelectionResult SelectFence(Point3dCollection fence)
        {
            // Uses the fence points with a null filter.
            return SelectFence(fence, null);
        }

        public PromptSelectionResult SelectWindow(Point3d pt1, Point3d pt2)
        {
            // Passes a null filter to the window overload that takes one.
            return SelectWindow(pt1, pt2, null);
        }

        public PromptSelectionResult SelectWindowPolygon(Point3dCollection polygon)
        {
            // Uses the polygon with a null filter.
            return SelectWindowPolygon(polygon, null);
        }

        public unsafe void SetCurrentView(ViewTableRecord value)
        {
            // Reads the record's native pointer. A null value throws here, before any native call.
            IntPtr unmanagedObject = value.UnmanagedObject;
            // Reinterprets that pointer as OdDbViewTableRecord* for icedSetCurrentView, with null
            // as the second argument.
            Module1.icedSetCurrentView((OdDbViewTableRecord*)unmanagedObject.ToPointer(), null);
            GC.KeepAlive(this);
        }

        public EditorUserInteraction StartUserInteraction(System.Windows.Window window)
        {
            // Each call returns a new EditorUserInteraction bound to this Editor and the given WPF
            // window.
            return new EditorUserInteraction(this, window);
        }

        public EditorUserInteraction StartUserInteraction(System.IntPtr hwnd)
        {
            // Same as the window overload, but takes a raw window handle.
            return new EditorUserInteraction(this, hwnd);
        }

        /// <summary>
        /// Calls icedMspace; any exception, including corrupted-state ones, passes through the
        /// empty finally to the caller.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public void SwitchToModelSpace()
        {
            try
            {
                Module1.icedMspace();
            }
            finally
            {
            }
            GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        public void SwitchToPaperSpace()
        {
            try
            {
                // Calls icedPspace with the same exception pass-through as SwitchToModelSpace.
                Module1.icedPspace();
            }
            finally
            {
            }
            GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        public void UpdateScreen()
        {
            try
            {
                // Calls icedUpdateDisplay; exceptions propagate after the empty finally.
                Module1.icedUpdateDisplay();
            }
            finally
            {
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The body is empty, so calling it has no effect.
        /// </summary>
        public void UpdateTiledViewportsFromDatabase()
        {
        }

        /// <summary>
        /// The body is empty, so calling it has no effect.
        /// </summary>
        public void UpdateTiledViewportsInDatabase()
        {
        }
        /// <summary>
        /// Represents the Document associated with this Editor.
        /// </summary>
        public Document Document
        {
            get
            {
                // Returns the document given at creation, or null once Dispose has run.
                return mobjDocument;
            }
        }

        /// <summary>
        /// Indicates whether the user is currently dragging.
        /// </summary>
        public bool IsDragging
        {
            // MarshalAs U1 marshals the boolean return as a single byte to native callers.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True exactly when bph returns a non-null pointer; the int is only an
                // intermediate value.
                int result = (Module1.bph() != null) ? 1 : 0;
                GC.KeepAlive(this);
                return result != 0;
            }
        }

        // The Dispose() wrapper.
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // With false nothing is released; only Dispose() passes true and drops the document
            // reference.
            if (A_0)
                ReleaseDocument();
        }

        public void Dispose()
        {
            Dispose(true);
            // SuppressFinalize tells the runtime that finalization is no longer needed once
            // disposal has run.
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// The literal is a single backslash character, escaped in C# source.
        /// </summary>
        public const string PauseToken = "\\";
        /// <summary>
        /// Holder created by SetReactorsFilter and freed by RemoveReactorsFilter; null while none
        /// exists.
        /// </summary>
        private unsafe PointerFilterHolder* m_PointFilterHolder;
        /// <summary>
        /// Set to zero by the constructor; it is not read or changed elsewhere in this class.
        /// </summary>
        int intRefCountFilter;
        /// <summary>
        /// PointMonitor holder; non-null exactly while PointMonitor has had a subscription not yet
        /// fully removed, or after an allocation that succeeded.
        /// </summary>
        private unsafe PointerMonitorHolder* m_PointMonitorHolder;
        /// <summary>
        /// The number of monitor-group events with handlers; since only PointMonitor uses it, it
        /// moves between 0 and 1.
        /// </summary>
        int intRefCountMonitor;
        /// <summary>
        /// Selection holder shared by all twenty-six selection-group events.
        /// </summary>
        private unsafe SelectionFilterHolder* m_SelectionFilterHolder;
        /// <summary>
        /// The number of selection-group events that currently have at least one handler, from 0 up
        /// to 26.
        /// </summary>
        int intRefCountSelection;
        /// <summary>
        /// A static slot, so one value is shared by every Editor instance.
        /// </summary>
        internal static Editor g_CurrentEditor;
        /// <summary>
        /// Backing delegate fields, one per event. Each is null while its event has no handlers,
        /// and that null is what the accessors test to adjust the counters.
        /// </summary>
        DraggingEventHandler m_pDragging;
        DraggingEndedEventHandler m_pDraggingEnded;
        System.EventHandler m_pEnteringQuiescentState;
        System.EventHandler m_pLeavingQuiescentState;
        PointMonitorEventHandler m_pPointMonitor;
        PromptDoubleResultEventHandler m_pPromptedForAngle;
        PromptPointResultEventHandler m_pPromptedForCorner;
        PromptDoubleResultEventHandler m_pPromptedForDistance;
        PromptDoubleResultEventHandler m_pPromptedForDouble;
        PromptEntityResultEventHandler m_pPromptedForEntity;
        PromptIntegerResultEventHandler m_pPromptedForInteger;
        PromptStringResultEventHandler m_pPromptedForKeyword;
        PromptNestedEntityResultEventHandler m_pPromptedForNestedEntity;
        PromptPointResultEventHandler m_pPromptedForPoint;
        PromptSelectionResultEventHandler m_pPromptedForSelection;
        PromptStringResultEventHandler m_pPromptedForString;
        PromptAngleOptionsEventHandler m_pPromptingForAngle;
        PromptPointOptionsEventHandler m_pPromptingForCorner;
        PromptDistanceOptionsEventHandler m_pPromptingForDistance;
        PromptDoubleOptionsEventHandler m_pPromptingForDouble;
        PromptEntityOptionsEventHandler m_pPromptingForEntity;
        PromptIntegerOptionsEventHandler m_pPromptingForInteger;
        PromptKeywordOptionsEventHandler m_pPromptingForKeyword;
        PromptNestedEntityOptionsEventHandler m_pPromptingForNestedEntity;
        PromptPointOptionsEventHandler m_pPromptingForPoint;
        PromptSelectionOptionsEventHandler m_pPromptingForSelection;
        PromptStringOptionsEventHandler m_pPromptingForString;
    }

}
