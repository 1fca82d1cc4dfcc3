/*
 * Declares a method attribute that carries command registration settings, and a virtual method
 * tagged with it that writes a greeting to the active document's editor. GlobalName joins a fixed
 * static prefix to the name passed to the constructor, while the remaining properties are plain
 * settable values.
 */
using Teigha.Runtime;
using System;

using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;

namespace DotNetExamplesACAD
{
	public class CommandWithCustomAttribute
	{
		[SpecialCommand("PRINT_HELLO")]
		public virtual void PrintHello()
		{
			LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage( "Hello from command with custom attribute in the LanlaZa DotNetExamples library" );
		}
	}

	[AttributeUsage( AttributeTargets.Method, AllowMultiple = true, Inherited = false )]
	public class SpecialCommandAttribute : System.Attribute, ICommandLineCallable
	{
		public SpecialCommandAttribute( string globalName )
		{
			m_sGlobalNameWithoutPrefix = globalName;
		}
		public string GlobalNameWithoutPrefix
		{
			get { return m_sGlobalNameWithoutPrefix; }
		}
		public string GlobalName
		{ 
			// The name "PRINT_HELLO" comes back here as "SPECIAL_COMMAND_PREFIX_PRINT_HELLO".
			get { return s_sSpecialCommandPrefix + m_sGlobalNameWithoutPrefix; }
		}
		public System.Type ContextMenuExtensionType { get; set; }
		public CommandFlags Flags { get; set; }
		public string GroupName { get; set; }
		public string HelpFileName { get; set; }
		public string HelpTopic { get; set; }
		public string LocalizedNameId { get; set; }

		string m_sGlobalNameWithoutPrefix;
		static readonly string s_sSpecialCommandPrefix = "SPECIAL_COMMAND_PREFIX_";
	}		
}
