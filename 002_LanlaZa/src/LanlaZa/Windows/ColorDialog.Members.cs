using System;
using Teigha.Colors;

namespace LanlaZa.Windows
{
	public sealed partial class ColorDialog
	{
		/// <summary>
		/// Shows the color selection dialog; true when the user chose a color, which Color then
		/// returns.
		/// </summary>
		public bool? ShowModal()
		{
			Color color = Module1.ShowColorDialog(m_color, m_bIncludeByBlockByLayer, m_tabs);
			if (color != null)
			{
				m_color = color;
			}
			GC.KeepAlive(this);
			return color != null;
		}
	}
}
