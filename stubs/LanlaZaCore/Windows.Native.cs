/*
 * Stand-in for the host's native side as the window wrapper of 006 reaches it: a window's
 * rectangle in screen pixels and its title text, read and written through the native window
 * object. No job reaches a native window yet (the host hands out no window), so each function
 * throws NotSupportedException with its name.
 */
using System;

// The native rectangle; the wrapper reads its four edges.
internal struct tagRECT
{
	internal int left;
	internal int top;
	internal int right;
	internal int bottom;
}

internal unsafe partial class Module1
{
	internal static void CWnd_GetWindowRect(CWnd* wnd, tagRECT* rect) { throw new NotSupportedException("CWnd_GetWindowRect"); }
	internal static string CWnd_GetWindowText(CWnd* wnd) { throw new NotSupportedException("CWnd_GetWindowText"); }
	internal static void CWnd_SetWindowText(CWnd* wnd, string text) { throw new NotSupportedException("CWnd_SetWindowText"); }
}
