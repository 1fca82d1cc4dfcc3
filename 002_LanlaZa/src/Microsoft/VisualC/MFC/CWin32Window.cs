/*
 * Wraps a native window handle so Windows Forms calls that take an IWin32Window can use it. Handle
 * returns the stored pointer.
 */
using System;
using Microsoft.VisualC;

namespace Microsoft.VisualC.MFC
{
	public class CWin32Window : System.Windows.Forms.IWin32Window
	{	
		// The hWnd of the CWnd
		private unsafe HWND__ *m_hWnd;
		public unsafe CWin32Window(HWND__ 
			*hWnd)
		{
			this.m_hWnd = hWnd;
		}
		public virtual unsafe IntPtr Handle
		{ 
			get { return (IntPtr) this.m_hWnd; } 
		}  
	}

}
