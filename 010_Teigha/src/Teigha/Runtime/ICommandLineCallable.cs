/*
 * Declares the read-only metadata a command-line callable exposes: flags, names, help file and
 * topic, and context menu type.
 */
namespace Teigha.Runtime
{
  public interface ICommandLineCallable
  {
    System.Type ContextMenuExtensionType { get; }
    CommandFlags Flags { get; }
    string GlobalName { get; }
    string GroupName { get; }
    string HelpFileName { get; }
    string HelpTopic { get; }
    string LocalizedNameId { get; }
  }
}
