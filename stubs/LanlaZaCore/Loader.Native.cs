/*
 * Stand-in for the host's native side as the .NET loader reaches it: the command table, the active
 * document and raw memory, served by the engine stand-in (stubs/Engine).
 */
using System;
using Engine;
using Teigha.Runtime;

/// <summary>The host's native document: the engine's document held by a GCHandle.</summary>
internal struct IcApDocument { }

internal partial class Module1
{
	internal static unsafe void* @new(ulong size) => Native.Alloc(size);

	internal static unsafe void delete(void* p, ulong size) => Native.FreeMemory(p);

	/// <summary>Registers a command or Lisp function with the host's command table.</summary>
	internal static void AddCommand(string group, string globalName, string localName, CommandFlags flags, Func<object[], object> callback)
	{
		Session.AddCommand(new HostCommand(group, globalName, localName, (int)flags, (flags & CommandFlags.Defun) != 0, callback));
	}

	/// <summary>Has the host tell the loader of each document that closes.</summary>
	internal static void OnDocumentClosed(Action<IntPtr> callback)
	{
		Session.DocumentClosed += document => callback(Native.Ptr(document));
	}

	/// <summary>The host's active document.</summary>
	internal unsafe static IcApDocument* GetActiveDocument()
	{
		return Native.Ptr<IcApDocument>(Session.ActiveDocument);
	}
}
