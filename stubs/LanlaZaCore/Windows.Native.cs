/*
 * Stand-in for the host's native side as the window wrapper of 006 reaches it: a window's
 * rectangle in screen pixels and its title text, read and written through the native window
 * object. A window is the engine's HostWindow (stubs/Engine/Session.cs: each document has one; the
 * host's main window is one too) held by a GCHandle: its pointer is both its handle and its window
 * object, and its device context too. The main window's title names the program and the active
 * drawing. The screen has 96 pixels per inch. What no job reaches throws NotSupportedException
 * with its name.
 */
using System;
using Engine;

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
	internal static void CWnd_GetWindowRect(CWnd* wnd, tagRECT* rect)
	{
		HostWindow window = Native.Obj<HostWindow>(wnd);
		rect->left = window.Left;
		rect->top = window.Top;
		rect->right = window.Left + window.Width;
		rect->bottom = window.Top + window.Height;
	}

	internal static string CWnd_GetWindowText(CWnd* wnd) => Native.Obj<HostWindow>(wnd).Title;
	internal static void CWnd_SetWindowText(CWnd* wnd, string text) => Native.Obj<HostWindow>(wnd).Title = text;

	private static HostWindow s_mainWindow;

	// The host's main window, titled with the active drawing's name.
	internal static void* MainWindow()
	{
		if (s_mainWindow == null)
		{
			s_mainWindow = new HostWindow { Width = 1280, Height = 1024 };
		}
		s_mainWindow.Title = "LanlaZa - [" + Session.ActiveDocument.Name + "]";
		return Native.Ptr(s_mainWindow).ToPointer();
	}

	// CWnd::FromHandle: a window handle and its window object are one engine object.
	internal static CWnd* bvr(HWND__* a0) => (CWnd*)a0;

	// CWnd::SetWindowPos: SWP_NOSIZE (1) keeps the size, SWP_NOMOVE (2) the position.
	internal static void bvp(CWnd* a0, long a1, int a2, int a3, int a4, int a5, uint a6)
	{
		HostWindow window = Native.Obj<HostWindow>(a0);
		if ((a6 & 2) == 0)
		{
			window.Left = a2;
			window.Top = a3;
		}
		if ((a6 & 1) == 0)
		{
			window.Width = a4;
			window.Height = a5;
		}
	}

	internal static HDC__* GetWindowDC(HWND__* a0) => (HDC__*)a0;

	// LOGPIXELSX (88) and LOGPIXELSY (90).
	internal static int GetDeviceCaps(HDC__* a0, int a1) => a1 == 88 || a1 == 90 ? 96 : throw new NotSupportedException("GetDeviceCaps " + a1);
	internal static int ReleaseDC(HWND__* a0, HDC__* a1) => 1;
}
