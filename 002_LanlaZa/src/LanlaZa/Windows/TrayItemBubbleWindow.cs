/*
 * Owns a native tray bubble window that the constructor creates and that is destroyed under a lock
 * on disposal. Title and Text are cached strings. Setters store the value and then call
 * ApplyTitle, while getters call UpdateTitle and then read the cache, each under a monitor on
 * this. Closed handlers are kept in a delegate field and run by raise_Closed.
 */
using System;
using Teigha.Runtime;
using System.Runtime.ExceptionServices;

namespace LanlaZa.Windows 
{
	/// <summary>
	/// Bubble Window
	/// </summary>
	public partial class TrayItemBubbleWindow : DisposableWrapper
	{
		/// <summary>
		/// Combined delegate for Closed; null when no handler is attached.
		/// </summary>
		private TrayItemBubbleWindowClosedEventHandler m_closedEvent;
		/// <summary>
		/// Native bubble pointer; null before construction finishes, after a failed allocation, and
		/// once DeleteUnmana has run.
		/// </summary>
		private unsafe IcUiTrayItemBubbleWindow* m_trayItemBubbleWindow;
		private string m_title;
		private string m_text;

		/// <summary>
		/// Calls the specific methods to delete the unmanaged object
		/// </summary>
		protected override void DeleteUnmanagedObject() { }

		/// <summary>
		/// The default constructor
		/// </summary>
		public unsafe TrayItemBubbleWindow()
		{
			this.m_trayItemBubbleWindow = null;
			bool Flag = false;
			try
			{
				IcUiTrayItemBubbleWindow* item;
				// Allocates 16 bytes and constructs the bubble there only if the allocation is
				// non-null; a null allocation leaves the pointer null instead of throwing.
				IcUiTrayItemBubbleWindow* item1 = (IcUiTrayItemBubbleWindow*)Module1.@new(16ul);
				if (item1 != null)
				{
					item = Module1.ConstructTrayItemBubble(item1);
				}
				else
				{
					item = null;
				}
				this.m_trayItemBubbleWindow = item;
				GC.KeepAlive(this);
				Flag = true;
			}
			finally
			{
				// Flag is set only after the pointer is stored, so any exception above disposes
				// the base before it propagates.
				if (!Flag)
				{
					base.Dispose(true);
				}
			}
		}

		[HandleProcessCorruptedStateExceptions]
		private unsafe void DeleteUnmana()
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				// Checking for null and clearing the field under the lock makes a second call do
				// nothing, so the native bubble is destroyed at most once.
				IcUiTrayItemBubbleWindow* mTrayItemBubbleWindow = this.m_trayItemBubbleWindow;
				if (mTrayItemBubbleWindow != null)
				{
					void* objPtr = Module1.DestroyTrayItemBubble(mTrayItemBubbleWindow, 1);
					this.m_trayItemBubbleWindow = null;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Gets or sets the title text of the bubble window
		/// </summary>
		/// <copy file="..\LanlaZa.Docs\LanlaZa.Windows.TrayItemBubbleWindow.xml" path="TrayItemBubbleWindow/LanlaZa.Windows.TrayItemBubbleWindow.Title/*"/>
		public string Title
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				string mTitle;
				try
				{
					System.Threading.Monitor.Enter(this);
					this.UpdateTitle();
					mTitle = this.m_title;
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return mTitle;
			}
			[HandleProcessCorruptedStateExceptions]
			set
			{
				try
				{
					System.Threading.Monitor.Enter(this);
					this.m_title = value;
					this.ApplyTitle();
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the text to display in this window.
		/// </summary>
		public string Text
		{
			[HandleProcessCorruptedStateExceptions]
			get
			{
				string mText;
				try
				{
					System.Threading.Monitor.Enter(this);
					// Calls UpdateTitle, the same call the Title getter makes, before reading the
					// text.
					this.UpdateTitle();
					mText = this.m_text;
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return mText;
			}
			[HandleProcessCorruptedStateExceptions]
			set
			{
				try
				{
					System.Threading.Monitor.Enter(this);
					this.m_text = value;
					this.ApplyTitle();
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Event handler fires when the bubble window is closed
		/// </summary>
		public event TrayItemBubbleWindowClosedEventHandler Closed
		{
			add
			{
				this.m_closedEvent = (TrayItemBubbleWindowClosedEventHandler)Delegate.Combine(this.m_closedEvent, value);
				GC.KeepAlive(this);
			}
			remove
			{
				this.m_closedEvent = (TrayItemBubbleWindowClosedEventHandler)Delegate.Remove(this.m_closedEvent, value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// This method raises the Closed event
		/// </summary>
		public void raise_Closed(object sender, TrayItemBubbleWindowClosedEventArgs e)
		{
			// Copying the field to a local means that a handler removed between the null check and
			// the call cannot leave a null to invoke.
			TrayItemBubbleWindowClosedEventHandler mClosedEvent = this.m_closedEvent;
			if (null != mClosedEvent)
			{
				mClosedEvent(sender, e);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Object deletion handler
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool A_0)
		{
			// Only Dispose(true) destroys the native bubble; a finalizer call goes only to the
			// base, and DeleteUnmanagedObject does nothing.
			if (A_0)
			{
				try
				{
					this.DeleteUnmana();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}

			base.Dispose(false);
		}
	}
}
