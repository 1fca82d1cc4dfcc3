/*
 * Event data naming the palette that lost activation and the palette that gained it.
 */
using System;

namespace LanlaZa.Windows
{
    public class PaletteActivatedEventArgs : System.EventArgs
    {
        public Palette m_deactivatedPalette;

        public Palette m_activatedPalette;
    }
}
