/*
 * The editor-input types the Editor and the examples name that no file declares: the nested-entity
 * prompt and its events, the drag callback and cursor, the point monitor's delegate, the pick
 * point kind, the input point's history and snap masks, and the user interaction that hands input from a window to the drawing.
 */
using System;
using Teigha.Geometry;
using Teigha.UserIO;

namespace LanlaZa.EditorInput
{
    public enum PickPointKind
    {
    }

    public enum DragCursor
    {
    }

    [Flags]
    public enum PointHistoryBits
    {
    }

    [Flags]
    public enum ObjectSnapMasks
    {
    }

    public delegate SamplerStatus DragCallback(Point3d current, ref Matrix3d transform);

    public delegate void PointMonitorEventHandler(object sender, PointMonitorEventArgs e);

    public class PromptNestedEntityOptions : PromptEntityOptions
    {
        public PromptNestedEntityOptions(string message)
            : base(message)
        {
        }
    }

    public class PromptNestedEntityResult : PromptEntityResult
    {
        Matrix3d m_transform;

        public Matrix3d Transform
        {
            get { return m_transform; }
            set { m_transform = value; }
        }
    }

    public sealed class PromptNestedEntityOptionsEventArgs : EventArgs
    {
        private PromptNestedEntityOptions m_options;

        internal PromptNestedEntityOptionsEventArgs(PromptNestedEntityOptions options)
        {
            m_options = options;
        }

        public PromptNestedEntityOptions Options
        {
            get { return m_options; }
        }
    }

    public sealed class PromptNestedEntityResultEventArgs : EventArgs
    {
        private PromptNestedEntityResult m_result;

        internal PromptNestedEntityResultEventArgs(PromptNestedEntityResult result)
        {
            m_result = result;
        }

        public PromptNestedEntityResult Result
        {
            get { return m_result; }
        }
    }

    public delegate void PromptNestedEntityOptionsEventHandler(object sender, PromptNestedEntityOptionsEventArgs e);

    public delegate void PromptNestedEntityResultEventHandler(object sender, PromptNestedEntityResultEventArgs e);

    /// <summary>
    /// Hides the window that asked for input while the user works in the drawing; End (or Dispose)
    /// shows it again.
    /// </summary>
    public sealed class EditorUserInteraction : IDisposable
    {
        private Editor m_editor;
        private System.Windows.Window m_window;
        private IntPtr m_hwnd;

        internal EditorUserInteraction(Editor editor, System.Windows.Window window)
        {
            m_editor = editor;
            m_window = window;
            if (m_window != null)
                m_window.Hide();
        }

        internal EditorUserInteraction(Editor editor, IntPtr hwnd)
        {
            m_editor = editor;
            m_hwnd = hwnd;
            if (m_hwnd != IntPtr.Zero)
                ShowWindow(m_hwnd, 0);
        }

        public void End()
        {
            if (m_window != null)
            {
                m_window.Show();
                m_window = null;
            }
            if (m_hwnd != IntPtr.Zero)
            {
                ShowWindow(m_hwnd, 5);
                m_hwnd = IntPtr.Zero;
            }
            m_editor = null;
        }

        public void Dispose()
        {
            End();
            GC.SuppressFinalize(this);
        }

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
    }
}
