/*
 * The Application members the tree calls that the wrapper files lack: the message filter's reactor
 * holder (set up like the editor's and the activity reactors'), the system variables, the alert
 * box, the host's automation (COM) application object, and the persistence of a WPF window's size and position between showings (kept per window
 * type for the session).
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace LanlaZa.ApplicationServices.Core
{
    public partial class Application
    {
        internal static void RemoveReactorsMessageFilter()
        {
            unsafe
            {
                if (m_pMessageFilterCallbackHolder != null)
                {
                    AppMessageFilterCallbackHolder* pTmp = m_pMessageFilterCallbackHolder;
                    try
                    {
                        AppMessageFilterCallbackHolder.removeReactor(pTmp);
                        AppMessageFilterCallbackHolder.delete(pTmp);
                    }
                    finally { }
                    m_pMessageFilterCallbackHolder = null;
                }
            }
        }

        internal static void SetReactorsMessageFilter()
        {
            unsafe
            {
                if (m_pMessageFilterCallbackHolder == null)
                {
                    RemoveReactorsMessageFilter();
                    AppMessageFilterCallbackHolder* pTmp = AppMessageFilterCallbackHolder.createInstance();
                    try
                    {
                        m_pMessageFilterCallbackHolder = pTmp != null ? AppMessageFilterCallbackHolder.addReactor(pTmp) : null;
                    }
                    finally
                    {
                        if (m_pMessageFilterCallbackHolder == null)
                            AppMessageFilterCallbackHolder.delete(pTmp);
                    }
                }
            }
        }

        private static Dictionary<string, Rect> m_windowBounds;

        private static void OnWpfFormLoad_Persistence(object sender, EventArgs e)
        {
            Window window = (Window)sender;
            Rect bounds;
            if (m_windowBounds != null && m_windowBounds.TryGetValue(window.GetType().FullName, out bounds))
            {
                window.WindowStartupLocation = WindowStartupLocation.Manual;
                window.Left = bounds.Left;
                window.Top = bounds.Top;
                window.Width = bounds.Width;
                window.Height = bounds.Height;
            }
        }

        private static void OnWpfFormClosed_Persistence(object sender, EventArgs e)
        {
            Window window = (Window)sender;
            if (m_windowBounds == null)
                m_windowBounds = new Dictionary<string, Rect>();
            m_windowBounds[window.GetType().FullName] = new Rect(window.Left, window.Top, window.ActualWidth, window.ActualHeight);
        }

        // Device-independent units (1/96 inch) to the pixels of the screen the host draws on.
        internal static POINT ConvertToPixelCoords(Point point)
        {
            double scale = Acad.icedGetScreenDpi() / 96.0;
            return new POINT((int)Math.Round(point.X * scale), (int)Math.Round(point.Y * scale));
        }

        public static object GetSystemVariable(string name)
        {
            return Acad.icedGetVar(name);
        }

        public static void ShowAlertDialog(string message)
        {
            Acad.icedAlert(message);
        }

        public static object AcadApplication
        {
            get
            {
                return Acad.icedGetAcadApplication();
            }
        }
    }
}
