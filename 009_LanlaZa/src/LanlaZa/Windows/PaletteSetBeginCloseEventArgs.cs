/*
 * Event data for a palette set that is starting to close; Veto forwards to the set and does
 * nothing when the set is null.
 */
using System;


namespace LanlaZa.Windows
{
	 public class PaletteSetBeginCloseEventArgs : System.EventArgs {
		PaletteSet m_xPaletteSet;

		internal PaletteSetBeginCloseEventArgs(PaletteSet xPaletteSet) {
		    
			m_xPaletteSet = xPaletteSet;
		}

		public void Veto() {
			
			PaletteSet xtemp = m_xPaletteSet;
			if (xtemp != null) {
				xtemp.Veto();
			}
			GC.KeepAlive(this);
		}
	}
}
