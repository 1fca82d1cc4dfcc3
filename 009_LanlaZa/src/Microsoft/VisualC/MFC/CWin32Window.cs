/*
 * Exposes a stored native window pointer through IWin32Window for Windows Forms.
 */
using System;
using System.Windows.Forms;

namespace Microsoft.VisualC.MFC {
    public class CWin32Window :IWin32Window {
        unsafe HWND__* m_hWnd;

        public unsafe CWin32Window(HWND__* hWnd) { 
            m_hWnd = hWnd; 
        }

        public virtual IntPtr Handle { 
            get {

unsafe {
                IntPtr result = (IntPtr)(this.m_hWnd);
                // Keeps the wrapper reachable until the pointer has been read.
                GC.KeepAlive(this);
                return result;
}

            }
        }

    }
}
