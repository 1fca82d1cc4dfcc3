/*
 * Event data naming the palette deactivated and the one activated.
 */
using System;


namespace LanlaZa.Windows {
	public class PaletteActivatedEventArgs: System.EventArgs {
		public Palette m_deactivatedPalette;
		public Palette m_activatedPalette;
	}
}
