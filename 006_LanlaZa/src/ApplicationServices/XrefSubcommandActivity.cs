/*
 * The stage of an xref subcommand that the Document's XrefSubcommand* events report.
 */
namespace LanlaZa.ApplicationServices
{
	public enum XrefSubcommandActivity
	{
		Start = 0,
		StartItem = 1,
		EndItem = 2,
		End = 3,
		Aborted = 4,
		StartXBindBlock = 5,
		StartXBindSymbol = 6
	}
}
