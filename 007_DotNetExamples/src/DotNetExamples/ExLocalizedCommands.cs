using LanlaZa.ApplicationServices;
using Teigha.Runtime;
using Application = LanlaZa.ApplicationServices.Core.Application;

namespace DotNetExamples
{
	/// <summary>
	/// This example exposes the Hello/Goodbye commands
	/// with a command group, a global name and a local name.
	/// </summary>
    class ExLocalizedCommands
	{
		[CommandMethod("DOTNET_EXAMPLES", "_ExHello", "ExHello", CommandFlags.Modal)]
		public static void HelloCommand()
		{
			Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage("\nHello from DotNetExamples!");
		}

		[CommandMethod("DOTNET_EXAMPLES", "_ExGoodbye", "ExGoodbye", CommandFlags.Modal)]
		public static void GoodbyeCommand()
		{
			Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage("\nGoodbye from DotNetExamples!");
		}
	}
}
