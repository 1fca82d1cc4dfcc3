/*
 * Represents one tool palette page, pairing a managed PaletteSet with a native page pointer. Every
 * write and read of those fields happens while holding Monitor on the instance, so Detach and the
 * PaletteSet getter never interleave. Dispose(true) calls Detach, after which PaletteSet returns
 * null. Dispose(false) changes nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace LanlaZa.Windows
{
    /// <summary>
    /// This class represents a tool palette page.
    /// </summary>
    public sealed class Palette : IDisposable
    {
        private PaletteSet m_set;
        private unsafe CMgdBraratiaToolPalettePage * m_page;
        protected void Dispose(bool disposing)
        {
            if (!disposing)	// don't Dispose Unmanaged Resources if Disposing is false
            {
                return;
            }
            // Detach only clears both references, and nothing here frees the native page.
            this.Detach();
        }
        /// <summary>
        /// Main Constructor
        /// </summary>
        /// <param name="set">Managed set</param>
        /// <param name="page">Unmanaged palette</param>
        internal unsafe Palette(PaletteSet set, CMgdBraratiaToolPalettePage * page)
        {
            try
            {
                // Locks on the same object as Detach and the PaletteSet getter, so a reader sees
                // both fields set or both cleared.
                Monitor.Enter(this);
                m_page = page;
                m_set = set;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches the palette from an unmanaged object
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        internal unsafe void Detach()
        {
            try
            {
                Monitor.Enter(this);
                m_page = null;
                m_set = null;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Returns the palette set
        /// </summary>
        public PaletteSet PaletteSet
        {
            [HandleProcessCorruptedStateExceptions]
        get
        {
            PaletteSet paletteSet;
            try
            {
                Monitor.Enter(this);
                // Copied to a local while the lock is held and returned after release. This is
                // null once Detach has run.
                paletteSet = this.m_set;
            }
            finally
            {
                Monitor.Exit(this);
            }
            return paletteSet;
        }
        }
        public void Dispose()
        {
            this.Dispose(true);
            // Runs after Detach has cleared the references, telling the runtime not to finalize
            // this instance.
            GC.SuppressFinalize(obj:  this);
            GC.KeepAlive(obj:  this);
        }
    }
}
