/*
 * Exposes static application-level events and window helpers for hosted code. Each event keeps its
 * handlers in a static delegate field. Subscribing lazily creates and registers a native holder
 * for one of three groups: editor, activity-type or message-filter. A per-group counter of events
 * that have handlers decides when the last unsubscribe removes and deletes that holder. Fire
 * methods call the handlers with a null sender, the ShowModalWindow and ShowModelessWindow
 * overloads replace a missing owner with the main application window handle, and DocumentManager
 * and UserConfigurationManager are created on first access and then reused.
 */
using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Runtime.InteropServices;

using System.Collections.Generic;
using System.Reflection;

using DotNetArx;
using DotNetArxEbool;

using Microsoft.Win32;

namespace LanlaZa.ApplicationServices.Core
{
    public partial class Application
    {

        /// <summary>
        /// Sequential layout keeps x before y with no reordering, so when marshalled the struct
        /// matches a native point made of two 32-bit integers.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct POINT
        {
            public int x;
            public int y;
            public POINT(int x_, int y_)
            {
                x = x_;
                y = y_;
            }
        }

        /// <summary>
        /// Subscribing and unsubscribing lock on the type object, so the handler list,
        /// intRefCountEditor and the editor holder pointer change together.
        /// </summary>
        public static event BeginDoubleClickEventHandler BeginDoubleClick
        {
            add
            {
                unsafe
                {
                    lock (typeof(Application))
                    {
                        // Called on every subscribe, but it only creates and registers a holder
                        // when none exists, so repeated subscriptions reuse the same native
                        // holder.
                        SetReactorsEditor();
                        // The counter rises only when this event goes from no handlers to some, so
                        // it counts events with handlers rather than handlers. For example, two
                        // BeginDoubleClick handlers plus one BeginQuit handler leave
                        // intRefCountEditor at 2.
                        if (m_pBeginDoubleClick == null)
                            intRefCountEditor++;
                        m_pBeginDoubleClick = (BeginDoubleClickEventHandler)Delegate.Combine(m_pBeginDoubleClick, value);
                    }
                }
            }
            remove
            {
                unsafe
                {
                    lock (typeof(Application))
                    {
                        // Captured before removal so the counter drops only on the change from
                        // some handlers to none; removing a handler from an already empty list
                        // leaves the count unchanged.
                        bool bIsNULL = m_pBeginDoubleClick == null;
                        m_pBeginDoubleClick = (BeginDoubleClickEventHandler)Delegate.Remove(m_pBeginDoubleClick, value);
                        if (!bIsNULL && m_pBeginDoubleClick == null)
                        {
                            intRefCountEditor--;
                            // Continuing the example, removing both BeginDoubleClick handlers
                            // brings the count to 1 and keeps the holder; removing the BeginQuit
                            // handler then brings it to 0, and the native holder is detached and
                            // deleted.
                            if (intRefCountEditor <= 0)
                                RemoveReactorsEditor();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Passes the caller's sender through and does nothing when no handler is attached.
        /// </summary>
        protected static void raise_BeginDoubleClick(object sender, BeginDoubleClickEventArgs e)
        {
            if (m_pBeginDoubleClick != null)
                m_pBeginDoubleClick(sender, e);
        }
        /// <summary>
        /// Used to raise the event from inside the library; handlers always receive a null sender.
        /// </summary>
        internal static void FireBeginDoubleClick(BeginDoubleClickEventArgs e)
        {
            if (m_pBeginDoubleClick != null)
                m_pBeginDoubleClick(null, e);
        }

        /// <summary>
        /// Shares the editor holder and counter with the other editor-group events, so this event
        /// alone can keep that holder alive.
        /// </summary>
        public static event EventHandler BeginQuit
        {
            add
            {
                unsafe
                {
                    lock (typeof(Application))
                    {
                        SetReactorsEditor();
                        if (m_pBeginQuit == null)
                            intRefCountEditor++;
                        m_pBeginQuit = (EventHandler)Delegate.Combine(m_pBeginQuit, value);
                    }
                }
            }
            remove
            {
                unsafe
                {
                    lock (typeof(Application))
                    {
                        bool bIsNULL = m_pBeginQuit == null;
                        m_pBeginQuit = (EventHandler)Delegate.Remove(m_pBeginQuit, value);
                        if (!bIsNULL && m_pBeginQuit == null)
                        {
                            intRefCountEditor--;
                            if (intRefCountEditor <= 0)
                                RemoveReactorsEditor();
                        }
                    }
                }
            }
        }

        protected static void raise_BeginQuit(object sender, EventArgs e)
        {
            if (m_pBeginQuit != null)
                m_pBeginQuit(sender, e);
        }
        internal static void FireBeginQuit(EventArgs e)
        {
            if (m_pBeginQuit != null)
                m_pBeginQuit(null, e);
        }

        /// <summary>
        /// Same subscription bookkeeping as BeginQuit; only its change between no handlers and some
        /// handlers moves intRefCountEditor.
        /// </summary>
        public static event EventHandler QuitAborted
        {
            add
            {
                unsafe
                {
                    lock (typeof(Application))
                    {
                        SetReactorsEditor();
                        if (m_pQuitAborted == null)
                            intRefCountEditor++;
                        m_pQuitAborted = (EventHandler)Delegate.Combine(m_pQuitAborted, value);
                    }
                }
            }
            remove
            {
                unsafe
                {
                    lock (typeof(Application))
                    {
                        bool bIsNULL = m_pQuitAborted == null;
                        m_pQuitAborted = (EventHandler)Delegate.Remove(m_pQuitAborted, value);
                        if (!bIsNULL && m_pQuitAborted == null)
                        {
                            intRefCountEditor--;
                            if (intRefCountEditor <= 0)
                                RemoveReactorsEditor();
                        }
                    }
                }
            }
        }

        protected static void raise_QuitAborted(object sender, EventArgs e)
        {
            if (m_pQuitAborted != null)
                m_pQuitAborted(sender, e);
        }
        internal static void FireQuitAborted(EventArgs e)
        {
            if (m_pQuitAborted != null)
                m_pQuitAborted(null, e);
        }

        /// <summary>
        /// Editor-group event with the same holder and counter handling as BeginQuit.
        /// </summary>
        public static event EventHandler QuitWillStart
        {
            add
            {
                unsafe
                {
                    lock (typeof(Application))
                    {
                        SetReactorsEditor();
                        if (m_pQuitWillStart == null)
                            intRefCountEditor++;
                        m_pQuitWillStart = (EventHandler)Delegate.Combine(m_pQuitWillStart, value);
                    }
                }
            }
            remove
            {
                unsafe
                {
                    lock (typeof(Application))
                    {
                        bool bIsNULL = m_pQuitWillStart == null;
                        m_pQuitWillStart = (EventHandler)Delegate.Remove(m_pQuitWillStart, value);
                        if (!bIsNULL && m_pQuitWillStart == null)
                        {
                            intRefCountEditor--;
                            if (intRefCountEditor <= 0)
                                RemoveReactorsEditor();
                        }
                    }
                }
            }
        }

        protected static void raise_QuitWillStart(object sender, EventArgs e)
        {
            if (m_pQuitWillStart != null)
                m_pQuitWillStart(sender, e);
        }
        internal static void FireQuitWillStart(EventArgs e)
        {
            if (m_pQuitWillStart != null)
                m_pQuitWillStart(null, e);
        }

        /// <summary>
        /// Editor-group event; its handlers receive SystemVariableChangedEventArgs and share the
        /// editor holder with the quit and double-click events.
        /// </summary>
        public static event SystemVariableChangedEventHandler SystemVariableChanged
        {
            add
            {
                unsafe
                {
                    lock (typeof(Application))
                    {
                        SetReactorsEditor();

                        if (m_pSystemVariableChanged == null)
                            intRefCountEditor++;
                        m_pSystemVariableChanged = (SystemVariableChangedEventHandler)Delegate.Combine(m_pSystemVariableChanged, value);
                    }
                }
            }
            remove
            {
                unsafe
                {
                    lock (typeof(Application))
                    {
                        bool bIsNULL = m_pSystemVariableChanged == null;
                        m_pSystemVariableChanged = (SystemVariableChangedEventHandler)Delegate.Remove(m_pSystemVariableChanged, value);
                        if (!bIsNULL && m_pSystemVariableChanged == null)
                        {
                            intRefCountEditor--;
                            if (intRefCountEditor <= 0)
                                RemoveReactorsEditor();
                        }
                    }
                }
            }
        }

        protected static void raise_SystemVariableChanged(object sender, SystemVariableChangedEventArgs e)
        {
            if (m_pSystemVariableChanged != null)
                m_pSystemVariableChanged(sender, e);
        }
        /// <summary>
        /// Handlers run in subscription order on the calling thread, and an exception from one
        /// handler stops the ones after it.
        /// </summary>
        internal static void FireSystemVariableChanged(SystemVariableChangedEventArgs e)
        {
            if (m_pSystemVariableChanged != null)
                m_pSystemVariableChanged(null, e);
        }

        /// <summary>
        /// Editor-group event with the same lazy holder creation and counted removal as
        /// SystemVariableChanged.
        /// </summary>
        public static event SystemVariableChangingEventHandler SystemVariableChanging
        {
            add
            {
                unsafe
                {
                    lock (typeof(Application))
                    {
                        SetReactorsEditor();

                        if (m_pSystemVariableChanging == null)
                            intRefCountEditor++;
                        m_pSystemVariableChanging = (SystemVariableChangingEventHandler)Delegate.Combine(m_pSystemVariableChanging, value);
                    }
                }
            }
            remove
            {
                unsafe
                {
                    lock (typeof(Application))
                    {
                        var bIsNULL = m_pSystemVariableChanging == null;
                        m_pSystemVariableChanging = (SystemVariableChangingEventHandler)Delegate.Remove(m_pSystemVariableChanging, value);
                        if (!bIsNULL && m_pSystemVariableChanging == null)
                        {
                            intRefCountEditor--;
                            if (intRefCountEditor <= 0)
                                RemoveReactorsEditor();
                        }
                    }
                }
            }
        }

        protected static void raise_SystemVariableChanging(object sender, SystemVariableChangingEventArgs e)
        {
            if (m_pSystemVariableChanging != null)
                m_pSystemVariableChanging(sender, e);
        }
        internal static void FireSystemVariableChanging(SystemVariableChangingEventArgs e)
        {
            if (m_pSystemVariableChanging != null)
                m_pSystemVariableChanging(null, e);
        }

        /// <summary>
        /// Uses the activity-type holder and its own counter, so Idle subscriptions neither create
        /// nor keep alive the editor holder.
        /// </summary>
        public static event EventHandler Idle
        {
            add
            {
                unsafe
                {
                    lock (typeof(Application))
                    {
                        SetReactorsActivityType();
                        if (m_pIdle == null)
                            intRefCountActivityType++;
                        m_pIdle = (EventHandler)Delegate.Combine(m_pIdle, value);
                    }
                }
            }
            remove
            {
                unsafe
                {
                    lock (typeof(Application))
                    {
                        bool bIsNULL = m_pIdle == null;
                        m_pIdle = (EventHandler)Delegate.Remove(m_pIdle, value);
                        if (!bIsNULL && m_pIdle == null)
                        {
                            // Idle is the only event in this class that changes
                            // intRefCountActivityType, so removing Idle's last handler is what
                            // removes the activity-type holder.
                            intRefCountActivityType--;
                            if (intRefCountActivityType <= 0)
                                RemoveReactorsActivityType();
                        }
                    }
                }
            }
        }

        protected static void raise_Idle(object sender, EventArgs e)
        {
            if (m_pIdle != null)
                m_pIdle(sender, e);
        }
        internal static void FireIdle(EventArgs e)
        {
            if (m_pIdle != null)
                m_pIdle(null, e);
        }

        /// <summary>
        /// Belongs to the message-filter group, managed by SetReactorsMessageFilter and
        /// RemoveReactorsMessageFilter; PreTranslateMessage is the only event here that changes
        /// intRefCountMessageFilter.
        /// </summary>
        public static event PreTranslateMessageEventHandler PreTranslateMessage
        {
            add
            {
                unsafe
                {
                    lock (typeof(Application))
                    {
                        SetReactorsMessageFilter();
                        if (m_pPreTranslateMessage == null)
                            intRefCountMessageFilter++;
                        m_pPreTranslateMessage = (PreTranslateMessageEventHandler)Delegate.Combine(m_pPreTranslateMessage, value);
                    }
                }
            }
            remove
            {
                unsafe
                {
                    lock (typeof(Application))
                    {
                        bool bIsNULL = m_pPreTranslateMessage == null;
                        m_pPreTranslateMessage = (PreTranslateMessageEventHandler)Delegate.Remove(m_pPreTranslateMessage, value);
                        if (!bIsNULL && m_pPreTranslateMessage == null)
                        {
                            intRefCountMessageFilter--;
                            if (intRefCountMessageFilter <= 0)
                                RemoveReactorsMessageFilter();
                        }
                    }
                }
            }
        }

        protected static void raise_PreTranslateMessage(object sender, PreTranslateMessageEventArgs e)
        {
            if (m_pPreTranslateMessage != null)
                m_pPreTranslateMessage(sender, e);
        }
        /// <summary>
        /// The same args instance is passed to each handler in turn.
        /// </summary>
        internal static void FirePreTranslateMessage(PreTranslateMessageEventArgs e)
        {
            if (m_pPreTranslateMessage != null)
                m_pPreTranslateMessage(null, e);
        }

        /// <summary>
        /// Detaches the native reactor before deleting the holder, then clears the pointer so the
        /// next SetReactorsEditor call builds a fresh one. It does nothing when no holder exists.
        /// </summary>
        internal static void RemoveReactorsEditor()
        {
            unsafe
            {
                if (m_pEditorReactorsHolder != null)
                {
                    AppEditorReactorsHolder* pTmp = m_pEditorReactorsHolder;
                    if (pTmp != null)
                    {
                        AppEditorReactorsHolder.removeReactor(pTmp);
                        AppEditorReactorsHolder.delete(pTmp);
                    }
                    m_pEditorReactorsHolder = null;
                }
            }
        }

        /// <summary>
        /// Creates the native holder and registers it; the pointer returned by addReactor becomes
        /// the stored holder.
        /// </summary>
        internal static void SetReactorsEditor()
        {
            unsafe
            {
                if (m_pEditorReactorsHolder == null)
                {
                    RemoveReactorsEditor();
                    AppEditorReactorsHolder* pTmp = (AppEditorReactorsHolder*)AppEditorReactorsHolder.createInstance();
                    try
                    {
                        // A null instance leaves the field null instead of being registered.
                        m_pEditorReactorsHolder = pTmp != null ? AppEditorReactorsHolder.addReactor(pTmp) : null;
                    }
                    finally
                    {
                        // If registration yielded null or addReactor threw, the created instance
                        // is deleted here so it is not left allocated. The field stays null, so a
                        // later subscribe tries again.
                        if (m_pEditorReactorsHolder == null)
                            AppEditorReactorsHolder.delete(pTmp);
                    }
                }
            }
        }

        /// <summary>
        /// Activity-type counterpart of RemoveReactorsEditor: unregister, delete, then clear the
        /// pointer.
        /// </summary>
        internal static void RemoveReactorsActivityType()
        {
            unsafe
            {
                if (m_pActivityTypeHolder != null)
                {
                    AppActivityTypeReactorHolder* pTmp = m_pActivityTypeHolder;
                    if (pTmp != null)
                    {
                        AppActivityTypeReactorHolder.removeReactor(pTmp);
                        AppActivityTypeReactorHolder.delete(pTmp);
                    }
                    m_pActivityTypeHolder = null;
                }
            }
        }

        /// <summary>
        /// Activity-type counterpart of SetReactorsEditor, with the same deletion when registration
        /// does not produce a holder.
        /// </summary>
        internal static void SetReactorsActivityType()
        {
            unsafe
            {
                if (m_pActivityTypeHolder == null)
                {
                    RemoveReactorsActivityType();
                    var pTmp = (AppActivityTypeReactorHolder*)AppActivityTypeReactorHolder.createInstance();
                    try
                    {
                        m_pActivityTypeHolder = pTmp != null ? AppActivityTypeReactorHolder.addReactor(pTmp) : null;
                    }
                    finally
                    {
                        if (m_pActivityTypeHolder == null)
                            AppActivityTypeReactorHolder.delete(pTmp);
                    }
                }
            }
        }

        /// <summary>
        /// Also creates the list on first use, which is why callers run it before adding. It walks
        /// from the end so RemoveAt does not shift entries still to be checked: with [live, dead,
        /// dead] it removes index 2, then 1, and keeps index 0.
        /// </summary>
        private static void RemoveDeadWindows()
        {
            if (m_modelessWindows == null)
                m_modelessWindows = new List<WeakReference>();
            for (int i = (m_modelessWindows.Count - 1); i >= 0; i--)
            {
                if (!m_modelessWindows[i].IsAlive)
                    m_modelessWindows.RemoveAt(i);
            }
        }

        private static void OnWpfFormLoad_IconWorkaround(object sender, EventArgs e)
        {
            return;

        }

        /// <summary>
        /// A zero handle is replaced by the handle from Acad.icedGetHwndAcad, so dialogs always get
        /// an owner; any non-zero handle is returned unchanged.
        /// </summary>
        protected static IntPtr GetSafeOwner(IntPtr owner)
        {
            unsafe
            {
                IntPtr safe_owner = owner;
                if (safe_owner.ToPointer() == null)
                    safe_owner = new IntPtr(Acad.icedGetHwndAcad());
                return safe_owner;
            }
        }

        protected static void AddModelessWindow(System.WeakReference form)
        {
            RemoveDeadWindows();
            m_modelessWindows.Add(form);
        }

        /// <summary>
        /// The Window overloads turn the WPF owner into its native handle through
        /// WindowInteropHelper. A null owner becomes IntPtr.Zero, and so does an owner whose native
        /// window is not yet created; GetSafeOwner then substitutes the main window.
        /// </summary>
        public static Nullable<bool> ShowModalWindow(Window owner, Window formToShow, bool persistSizeAndPosition)
        {
            return ShowModalWindow(
                (owner == null ? IntPtr.Zero : (new WindowInteropHelper(owner).Handle)),
                formToShow,
                persistSizeAndPosition
            );
        }

        /// <summary>
        /// Size and position persistence defaults to true in this overload and in the single-window
        /// one.
        /// </summary>
        public static Nullable<bool> ShowModalWindow(Window owner, Window formToShow)
        {
            return ShowModalWindow(
                (owner == null ? IntPtr.Zero : (new WindowInteropHelper(owner).Handle)),
                formToShow,
                true
            );
        }

        public static Nullable<bool> ShowModalWindow(Window formToShow)
        {
            return ShowModalWindow(
                IntPtr.Zero,
                formToShow,
                true
            );
        }

        /// <summary>
        /// Shows the form as a dialog and returns its DialogResult, which is null if the window
        /// closed without setting it.
        /// </summary>
        public static Nullable<bool> ShowModalWindow(IntPtr owner, Window formToShow, bool persistSizeAndPosition)
        {
            unsafe
            {
                WpfShowModalWindow showem = null;
                Nullable<bool> retval = null;
                IntPtr safe_owner = IntPtr.Zero;
                try
                {
                    // Persistence handlers are attached before the window is shown so
                    // SourceInitialized reaches them; finally detaches them again.
                    if (persistSizeAndPosition == true)
                    {
                        formToShow.SourceInitialized += new EventHandler(OnWpfFormLoad_Persistence);
                        formToShow.Closed += new EventHandler(OnWpfFormClosed_Persistence);
                    }
                    formToShow.SourceInitialized += new EventHandler(OnWpfFormLoad_IconWorkaround);
                    safe_owner = GetSafeOwner(owner);
                    System.Windows.Interop.WindowInteropHelper iop_help = new System.Windows.Interop.WindowInteropHelper(formToShow);
                    // Setting Owner through WindowInteropHelper parents the WPF window to a native
                    // handle that has no WPF Window object behind it.
                    iop_help.Owner = safe_owner;
                    //This correction necessary for ODA Platform wpfShowModalWindow from AcWindows19_MAC.tx
                    formToShow.ShowInTaskbar = false;
                    formToShow.Topmost = true;
                    // The result is read from the form only after ShowModalWindow returns, and the
                    // helper is disposed on that path.
                    showem = new WpfShowModalWindow(safe_owner, formToShow);
                    showem.ShowModalWindow();
                    retval = formToShow.DialogResult;
                    if (showem != null)
                        showem.Dispose();
                }
                finally
                {
                    // Removing with new delegate instances works because delegate equality
                    // compares target and method. Removing a handler that was never added is a
                    // no-op, so this is also correct if an exception came early.
                    formToShow.SourceInitialized -= new EventHandler(OnWpfFormLoad_IconWorkaround);
                    if (persistSizeAndPosition == true)
                    {
                        formToShow.SourceInitialized -= new EventHandler(OnWpfFormLoad_Persistence);
                        formToShow.Closed -= new EventHandler(OnWpfFormClosed_Persistence);
                    }

                    IntPtr saved_safe_owner = safe_owner;

                    // Gives activation and foreground status back to the owner after the dialog
                    // ends. If an exception came before GetSafeOwner ran, the handle passed here
                    // is zero.
                    SetActiveWindow(saved_safe_owner);
                    SetForegroundWindow(saved_safe_owner);
                }
                return retval;
            }
        }

        public static Nullable<bool> ShowModalWindow(IntPtr owner, Window formToShow)
        {
            return ShowModalWindow(
                owner,
                formToShow,
                true
            );
        }

        public static void ShowModelessWindow(Window owner, Window formToShow, bool persistSizeAndPosition)
        {
            ShowModelessWindow(
                (owner == null ? IntPtr.Zero : (new WindowInteropHelper(owner).Handle)),
                formToShow,
                persistSizeAndPosition
            );
        }

        public static void ShowModelessWindow(Window owner, Window formToShow)
        {
            ShowModelessWindow(
                (owner == null ? IntPtr.Zero : (new WindowInteropHelper(owner).Handle)),
                formToShow,
                true
            );
        }

        public static void ShowModelessWindow(Window formToShow)
        {
            ShowModelessWindow(
                IntPtr.Zero,
                formToShow,
                true
            );
        }

        /// <summary>
        /// Returns right after Show without waiting for the window to close and reports no result.
        /// </summary>
        public static void ShowModelessWindow(IntPtr owner, Window formToShow, bool persistSizeAndPosition)
        {
            unsafe
            {
                formToShow.SourceInitialized += new EventHandler(OnWpfFormLoad_IconWorkaround);
                if (persistSizeAndPosition == true)
                {
                    formToShow.SourceInitialized += new EventHandler(OnWpfFormLoad_Persistence);
                    formToShow.Closed += new EventHandler(OnWpfFormClosed_Persistence);
                }
                // Same zero-handle fallback as GetSafeOwner, written inline.
                IntPtr safe_owner = owner;
                if (safe_owner.ToPointer() == null)
                    safe_owner = new IntPtr(Acad.icedGetHwndAcad());
                System.Windows.Interop.WindowInteropHelper iop_help = new System.Windows.Interop.WindowInteropHelper(formToShow);
                iop_help.Owner = safe_owner;
                formToShow.Show();
                // A weak reference lets the window be collected once nothing else references it;
                // RemoveDeadWindows later drops such entries.
                System.WeakReference winref = new WeakReference(formToShow);

                RemoveDeadWindows();
                m_modelessWindows.Add(winref);
            }
        }

        public static void ShowModelessWindow(IntPtr owner, Window formToShow)
        {
            ShowModelessWindow(
                owner,
                formToShow,
                true
            );
        }

        /// <summary>
        /// Forwards to the native display update; nothing is returned.
        /// </summary>
        public static void UpdateScreen()
        {
            unsafe
            {
                Acad.icedUpdateDisplay();
            }
        }

        /// <summary>
        /// Looks up the wrapper from the main window handle on every get; nothing is cached here.
        /// </summary>
        public static LanlaZa.Windows.Window MainWindow
        {
            get
            {
                unsafe
                {
                    return LanlaZa.Windows.Window.FromHandle(new IntPtr(Acad.icedGetHwndAcad()));
                }
            }
        }

        /// <summary>
        /// Created on first access and reused afterwards.
        /// </summary>
        public static DocumentCollection DocumentManager
        {
            get
            {
                if (m_docman == null)
                    m_docman = new DocumentCollection();
                return m_docman;
            }
        }

        public static UserConfigurationManager UserConfigurationManager
        {
            get
            {
                if (m_userConfigMan == null)
                    m_userConfigMan = UserConfigurationManager.Create();
                return m_userConfigMan;
            }
        }

        /// <summary>
        /// Reports the version of the assembly that contains this code, not the version of the host
        /// program.
        /// </summary>
        public static Version Version
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version;
            }
        }

        /// <summary>
        /// Win32 calls used after a modal dialog closes to return activation and foreground status
        /// to its owner.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr SetActiveWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Native editor holder: set by a successful SetReactorsEditor and cleared by
        /// RemoveReactorsEditor.
        /// </summary>
        private unsafe static AppEditorReactorsHolder* m_pEditorReactorsHolder = null;
        /// <summary>
        /// Number of editor-group events currently counted as having handlers; reaching 0 triggers
        /// removal of the editor holder.
        /// </summary>
        private static int intRefCountEditor = 0;
        private unsafe static AppActivityTypeReactorHolder* m_pActivityTypeHolder = null;
        private static int intRefCountActivityType = 0;
        private unsafe static AppMessageFilterCallbackHolder* m_pMessageFilterCallbackHolder = null;
        private static int intRefCountMessageFilter = 0;

        private static DocumentCollection m_docman;
        /// <summary>
        /// Weak references to windows shown modeless; stays null until RemoveDeadWindows first
        /// runs.
        /// </summary>
        private static List<WeakReference> m_modelessWindows;
        private static UserConfigurationManager m_userConfigMan;

        /// <summary>
        /// Backing multicast delegates for the events. Null means no handlers, and the add and
        /// remove accessors use that to update the group counters.
        /// </summary>
        private static BeginDoubleClickEventHandler m_pBeginDoubleClick;
        private static EventHandler m_pBeginQuit;
        private static EventHandler m_pQuitAborted;
        private static EventHandler m_pQuitWillStart;
        private static SystemVariableChangedEventHandler m_pSystemVariableChanged;
        private static SystemVariableChangingEventHandler m_pSystemVariableChanging;
        private static EventHandler m_pIdle;
        private static PreTranslateMessageEventHandler m_pPreTranslateMessage;
    }
}
