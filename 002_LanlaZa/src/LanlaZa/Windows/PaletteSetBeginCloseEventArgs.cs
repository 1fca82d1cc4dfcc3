/*
 * Event data raised before a palette set closes. A handler calls Veto, which forwards the veto to
 * the palette set captured at construction.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace LanlaZa.Windows
{
    /// <summary>
    /// Provides data for the notification raised before the palette set is closed
    /// </summary>
    public class PaletteSetBeginCloseEventArgs : System.EventArgs
    {
        private PaletteSet	m_xPaletteSet;
        
        internal PaletteSetBeginCloseEventArgs(PaletteSet xPaletteSet)
        {
            m_xPaletteSet = xPaletteSet;
        }

        /// <summary>
        /// Prevents the palette set from being closed
        /// </summary>
        public void Veto()
        {
            PaletteSet acPaletteSet = m_xPaletteSet;
            // When no palette set was supplied, Veto does nothing.
            if (acPaletteSet != null)
            {
                acPaletteSet.Veto();
            }
            // Keeps the event args reachable until the forwarded Veto call returns.
            System.GC.KeepAlive(this);
        }
    }    
}
