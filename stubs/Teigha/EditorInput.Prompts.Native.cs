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
		while (true)
		{
			Session.Write("\n" + caption + (types.Length > 0 ? " [" + string.Join(", ", types.Select(t => t[0])) + "]" : "")
				+ (string.IsNullOrEmpty(initialDirectory) ? "" : " in " + initialDirectory)
				+ (string.IsNullOrEmpty(initialFileName) ? "" : " <" + initialFileName + ">") + ": ");
			fileName = Session.ReadLine();
			if (fileName == null || fileName.Trim().Equals("ESC", System.StringComparison.OrdinalIgnoreCase) || fileName.Trim().Equals("*Cancel*", System.StringComparison.OrdinalIgnoreCase))
			{
				fileName = "";
				return -5002;
			}
			fileName = fileName.Trim().Trim('"');
			if (fileName.Length == 0)
			{
				if (string.IsNullOrEmpty(initialFileName))
					return 5000;
				fileName = initialFileName;
			}
			if (!Path.IsPathRooted(fileName) && !string.IsNullOrEmpty(initialDirectory) && Directory.Exists(initialDirectory))
				fileName = Path.Combine(initialDirectory, fileName);
			if (save)
			{
				string[] chosen = filterIndex >= 1 && filterIndex <= types.Length ? types[filterIndex - 1] : null;
				if (Path.GetExtension(fileName).Length == 0 && chosen != null && chosen[1] != "*")
					fileName += "." + chosen[1].Split(';')[0];
				return 5100;
			}
			if (File.Exists(fileName))
				return 5100;
			Session.Write("\nFile not found: " + fileName);
		}
	}
}
