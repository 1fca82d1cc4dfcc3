using System;

namespace LanlaZa.Windows
{
	/// <summary>
	/// The style flags of a status bar pane.
	/// </summary>
	[Flags]
	public enum PaneStyles
	{
	}

	public sealed partial class Pane
	{
		internal unsafe Pane(IcUiPane* pane)
			: base(new IntPtr(pane), false)
		{
			m_pane = pane;
		}

		/// <summary>
		/// Gets or sets the text of the pane.
		/// </summary>
		public unsafe string Text
		{
			get
			{
				string text = Module1.GetPaneText(GetImpObj());
				GC.KeepAlive(this);
				return text;
			}
			set
			{
				Module1.SetPaneText(GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Gets or sets the style of the pane.
		/// </summary>
		public unsafe PaneStyles Style
		{
			get
			{
				PaneStyles style = (PaneStyles)Module1.GetPaneStyle(GetImpObj());
				GC.KeepAlive(this);
				return style;
			}
			set
			{
				Module1.SetPaneStyle(GetImpObj(), (int)value);
				GC.KeepAlive(this);
			}
		}

		private unsafe void DetachPane()
		{
			m_pane = null;
		}
	}

	public sealed partial class TrayItem
	{
		internal unsafe TrayItem(IcUiTrayItem* trayItem)
			: base(new IntPtr(trayItem), false)
		{
			m_trayItem = trayItem;
		}

		private unsafe void DeleteUnmana()
		{
			m_trayItem = null;
		}
	}
}
