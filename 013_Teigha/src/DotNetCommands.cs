/// <summary>
/// Holds, for each exported Lisp function, its function code, the CMD_METHOD that supplies the
/// owning object, its global and localized names, and its help file and topic.
/// </summary>
internal struct DotNetCommands
{
	// Describes single user exported function (primarily used for .LSP file writing)
	public class LispFunction
	{
		private int m_FunCode;

		// CMD_METHOD contains info on method used to create a class object
		// as well as on the class object itself
		private CMD_METHOD m_method;

		// Command name in the COMMANDS_INFO.csv
		private string m_globalName;

		// Command name or Command id in localized dll
		private string m_localizedNameId;
		private string m_helpFileName;
		private string m_helpTopic;
	}
}
