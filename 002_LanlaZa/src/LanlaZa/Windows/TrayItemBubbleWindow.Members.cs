using System;

namespace LanlaZa.Windows
{
	public partial class TrayItemBubbleWindow
	{
		// Reads the title and the text back from the native bubble window.
		private unsafe void UpdateTitle()
		{
			if (m_trayItemBubbleWindow != null)
			{
				m_title = Module1.GetTrayItemBubbleTitle(m_trayItemBubbleWindow);
				m_text = Module1.GetTrayItemBubbleText(m_trayItemBubbleWindow);
			}
			GC.KeepAlive(this);
		}

		// Writes the title and the text to the native bubble window.
		private unsafe void ApplyTitle()
		{
			if (m_trayItemBubbleWindow != null)
			{
				Module1.SetTrayItemBubbleTitle(m_trayItemBubbleWindow, m_title, m_text);
			}
			GC.KeepAlive(this);
		}
	}
}
