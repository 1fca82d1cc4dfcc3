using System;
using Teigha.Runtime;
using Teigha.Core;

namespace LanlaZa.Windows 
{
	/// <summary>
	/// This class to manage the StatusBar
	/// </summary>
	public class StatusBar : DisposableWrapper
	{
		private readonly PaneCollection m_panes;
		private readonly TrayItemCollection m_trayItems;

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
