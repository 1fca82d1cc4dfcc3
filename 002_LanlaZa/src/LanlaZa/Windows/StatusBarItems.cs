using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using Teigha.Runtime;

namespace LanlaZa.Windows
 {
     /// <summary>
    /// Provides a data for the StatusBarItem's MouseDown event handler.
    /// </summary>
    ///
    public sealed class StatusBarMouseDownEventArgs : EventArgs
    {
        private bool m_doubleClick;
        private int m_x;
        private int m_y;
        private System.Windows.Forms.MouseButtons m_button;

        internal StatusBarMouseDownEventArgs([MarshalAs(UnmanagedType.U1)] bool doubleclick, int x, int y, System.Windows.Forms.MouseButtons button)
        {
            m_doubleClick = doubleclick;
            m_x = x;
            m_y = y;
            m_button = button;
        }

		/// <summary>
		/// Gets the screen x-coordinate of where the mouse was clicked.
		/// </summary>
		public int X
		{
			get
			{
				return m_x;
			}
		}

		/// <summary>
		/// Gets the screen y-coordinate of where the mouse was clicked.
		/// </summary>
		public int Y
		{
			get
			{
				return m_y;
			}
		}

		/// <summary>
		/// Gets if this was a double click.
		/// </summary>
        ///
        public bool DoubleClick
        {
            [return:MarshalAs(UnmanagedType.U1)]
            get { return m_doubleClick; }
        }

		/// <summary>
		/// Gets the mouse button used to click on the statusbar.
		/// </summary>
		///
		public System.Windows.Forms.MouseButtons Button
		{
			get
			{
				return m_button;
			}
		}
    }

    /// <summary>
    /// Base of all the classes that can be added to the statusbar.
    /// </summary>
    ///
    public abstract class StatusBarItem : DisposableWrapper
    {
        private StatusBarMouseDownEventHandler m_mouseDownEvent;
        private EventHandler m_deletedEvent;

        /// <summary>
        /// Event handler for MouseDown events.
        /// </summary>
        ///
        public event StatusBarMouseDownEventHandler MouseDown
        {
            add
            {
                m_mouseDownEvent += value;
                System.GC.KeepAlive(this);
            }
            remove
            {
                m_mouseDownEvent -= value;
                System.GC.KeepAlive(this);
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_MouseDown(Object sender, StatusBarMouseDownEventArgs e)
        {
            StatusBarMouseDownEventHandler mouseDown = m_mouseDownEvent;
            if (mouseDown != null)
                mouseDown(sender, e);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Event for when this item is removed from the statusbar.
        /// </summary>
        ///
        public event EventHandler Deleted
        {
            add
            {
                m_deletedEvent += value;
                System.GC.KeepAlive(this);
            }
            remove
            {
                m_deletedEvent -= value;
                System.GC.KeepAlive(this);
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void raise_Deleted(Object sender, EventArgs e)
        {
            EventHandler deleted = m_deletedEvent;
            if (deleted != null)
                deleted(sender, e);
            System.GC.KeepAlive(this);
        }

        //***********************************************************************
        // Constructors
        //***********************************************************************

        /// <summary>
        /// Used for the derived implementation class only. Do not use.
        /// </summary>
        protected StatusBarItem(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe IcUiStatusBarItem* GetImpObj()
        {
            void* pointer = UnmanagedObject.ToPointer();
            System.GC.KeepAlive(this);
            return (IcUiStatusBarItem*)pointer;
        }

        protected override void DeleteUnmanagedObject()
        {
        }
    }

    /// <summary>
    /// An individual pane that can be added to the statusbar.
    /// </summary>
    ///
    public sealed partial class Pane : StatusBarItem
    {
        private unsafe IcUiPane* m_pane;

        internal unsafe IcUiPane* GetImpObj()
        {
            void* pointer = UnmanagedObject.ToPointer();
            System.GC.KeepAlive(this);
            return (IcUiPane*)pointer;
        }

        [HandleProcessCorruptedStateExceptions]
        protected sealed override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DetachPane();
                }
                finally
                {
                    base.Dispose(true);
                }
                return;
            }
            base.Dispose(disposing);
        }
    }
}
