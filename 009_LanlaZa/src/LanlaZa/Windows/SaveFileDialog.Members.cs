using System;

namespace LanlaZa.Windows
{
	public sealed partial class SaveFileDialog
	{
		/// <summary>
		/// Shows the host's save file dialog; true when the user chose a file, whose name
		/// Filename then returns.
		/// </summary>
		public bool? ShowModal()
		{
			string file = Module1.ShowSaveFileDialog(m_title, m_defaultName, m_ext, m_dialogName, (int)m_flags);
			bool chosen = file != null;
			if (chosen)
			{
				lock (this) {
					m_file = file;
				}
			}
			GC.KeepAlive(this);
			return chosen;
		}
	}
}
