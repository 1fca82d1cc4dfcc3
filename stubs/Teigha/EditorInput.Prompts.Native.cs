/*
 * Stand-in for the host's native side: the file prompt behind PromptFileOptions.DoIt (the prompt
 * classes are compiled into Teigha). The host asks it on its command line where it would show its
 * file dialog (as with FILEDIA=0): the caption, the file types of the filter and the initial
 * directory, then one line is the file name. A relative name is taken in the initial directory
 * when that exists. Opening (flags bit 1 clear) needs a file that exists; saving gives a name
 * without an extension the extension of the chosen file type. The status codes are the host's:
 * 5100 normal, 5000 none (empty answer), -5002 cancel (end of input, or ESC / *Cancel* typed).
 */
using System.IO;
using System.Linq;
using Engine;

internal partial class Module1
{
	internal static int icedGetFileName(string caption, string dialogName, string initialDirectory, string initialFileName, string extensions, int filterIndex, int flags, out string fileName)
	{
		bool save = (flags & 1) != 0;
		// extensions: "description|ext[;ext],..." as PromptFileOptions gives them.
		string[][] types = (extensions ?? "").Split(',').Where(t => t.Contains("|")).Select(t => t.Split('|')).ToArray();
		fileName = Session.AskFileName("\n" + caption + (types.Length > 0 ? " [" + string.Join(", ", types.Select(t => t[0])) + "]" : "")
			+ (string.IsNullOrEmpty(initialDirectory) ? "" : " in " + initialDirectory)
			+ (string.IsNullOrEmpty(initialFileName) ? "" : " <" + initialFileName + ">") + ": ", initialFileName ?? "", name =>
		{
			if (!Path.IsPathRooted(name) && !string.IsNullOrEmpty(initialDirectory) && Directory.Exists(initialDirectory))
				name = Path.Combine(initialDirectory, name);
			string[] chosen = save && filterIndex >= 1 && filterIndex <= types.Length ? types[filterIndex - 1] : null;
			if (Path.GetExtension(name).Length == 0 && chosen != null && chosen[1] != "*")
				name += "." + chosen[1].Split(';')[0];
			return name;
		}, !save);
		if (fileName == null)
		{
			fileName = "";
			return -5002;
		}
		return fileName.Length == 0 ? 5000 : 5100;
	}
}
