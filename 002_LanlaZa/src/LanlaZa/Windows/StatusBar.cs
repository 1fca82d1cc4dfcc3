using System;
using Teigha.Runtime;

namespace LanlaZa.Windows 
{
	/// <summary>
	/// This class to manage the StatusBar
	/// </summary>
	public class StatusBar : DisposableWrapper
	{
		private readonly PaneCollection m_panes;
		private readonly TrayItemCollection m_trayItems;

		internal unsafe StatusBar(CStatusBarManager* statusBar)
			: base(new IntPtr(statusBar), false)
		{
			m_panes = new PaneCollection(statusBar);
			m_trayItems = new TrayItemCollection(statusBar);
		}

		/// <summary>
		/// Gets the CStatusbarManager object
		/// </summary>
		internal unsafe CStatusBarManager* GetImpObj()
		{
			CStatusBarManager* ret = (CStatusBarManager*)(this.UnmanagedObject.ToPointer());
			GC.KeepAlive(this);
			return ret;
		}

		/// <summary>
		/// Deletes the object from memory
		/// </summary>
		protected override void DeleteUnmanagedObject() { }

		/// <summary>
		/// Gets the collection of panes.
		/// </summary>
		public PaneCollection Panes
		{
			get 
			{ 
				return this.m_panes; 
			}
		}
		
		/// <summary>
		/// Gets one of the panes the application puts on the status bar.
		/// </summary>
		public unsafe Pane GetDefaultPane(DefaultPane pane)
		{
			Pane ret = Module1.GetDefaultPane(GetImpObj(), pane);
			GC.KeepAlive(this);
			return ret;
		}

		/// <summary>
		/// Gets the collection of tray items.
		/// </summary>
		public TrayItemCollection TrayItems
		{
			get 
			{ 
				return this.m_trayItems; 
			}
		}
	}
}
