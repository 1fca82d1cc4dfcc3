/*
 * Keeps a pointer to a DotNetCommands and forwards assembly-resolve and assembly-load events,
 * together with that pointer, to the matching static DotNetAutoStartup methods.
 */
using System;
using System.Reflection;

internal struct Handlers
{
	private unsafe DotNetCommands* m_Commands;

	public unsafe Handlers(
		DotNetCommands* pCommands)
	{
		m_Commands = pCommands;
	}

	public unsafe Assembly LoadFromSameFolder(
		object sender,
		ResolveEventArgs args)
	{
		// Returns whatever the helper finds; a null result tells the runtime that the name could
		// not be resolved.
		return DotNetAutoStartup.LoadFromSameFolder(m_Commands, sender, args);
	}

	public unsafe void NetLoadEvent(
		object sender,
		AssemblyLoadEventArgs args)
	{
		// Debug purpose
		string assemblyPath = args.LoadedAssembly.Location;
		DotNetAutoStartup.OnNetLoadEvent(m_Commands, args.LoadedAssembly);
	}
}
