using System;
using System.Collections.Generic;

namespace LanlaZa.Windows
{
	public sealed partial class OpenFileDialog
	{
		/// <summary>
		/// Shows the host's file selection dialog; true when the user chose files, which
		/// GetFilenames then returns.
		/// </summary>
		public bool? ShowModal()
		{
			string[] files = Module1.ShowOpenFileDialog(m_title, m_defaultName, m_ext, m_dialogName, (int)m_flags);
			bool chosen = files != null;
			if (chosen)
			{
				m_files = new List<string>(files);
			}
			GC.KeepAlive(this);
			return chosen;
		}
	}
}
