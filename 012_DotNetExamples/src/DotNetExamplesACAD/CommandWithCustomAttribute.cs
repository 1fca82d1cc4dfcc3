/*
 * Provides a command that writes a greeting to the active document's editor. The command is tagged
 * with a custom SpecialCommandAttribute rather than the usual command attribute. That attribute
 * implements ICommandLineCallable and exposes the given name in two forms. GlobalName always puts
 * a fixed prefix before the constructor argument, so "PRINT_HELLO" becomes
 * "SPECIAL_COMMAND_PREFIX_PRINT_HELLO". GlobalNameWithoutPrefix returns the argument unchanged.
 */
using System;
using LanlaZa.ApplicationServices;
using Teigha.Runtime;

namespace DotNetExamplesACAD
{

    public class CommandWithCustomAttribute
    {
        [SpecialCommand("PRINT_HELLO")]
        public virtual void PrintHello()
        {
            Document acDoc = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            acDoc.Editor.WriteMessage("Hello from command with custom attribute in the LanlaZa DotNetExamples library");
        }
    }

    /// <summary>
    /// AllowMultiple lets one method carry several of these names. Inherited = false means an
    /// override of a tagged method in a derived class does not pick up the attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
    public class SpecialCommandAttribute : Attribute, ICommandLineCallable
    {
        private static readonly string s_sSpecialCommandPrefix = "SPECIAL_COMMAND_PREFIX_";
        private string m_sGlobalNameWithoutPrefix;

        public SpecialCommandAttribute(string globalName)
        {
            m_sGlobalNameWithoutPrefix = globalName;
        }

        public string GlobalNameWithoutPrefix
        {
            get { return m_sGlobalNameWithoutPrefix; }
        }

        public string GlobalName
        {
            get { return s_sSpecialCommandPrefix + m_sGlobalNameWithoutPrefix; }
        }

        public Type ContextMenuExtensionType { get; set; }

        public CommandFlags Flags { get; set; }

        public string GroupName { get; set; }

        public string HelpFileName { get; set; }

        public string HelpTopic { get; set; }

        public string LocalizedNameId { get; set; }
    }
}
