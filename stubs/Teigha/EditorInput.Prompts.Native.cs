/*
 * Stand-in for the host's native side: the file prompt behind PromptFileOptions.DoIt (the prompt
 * classes are compiled into Teigha). As the host asks it on the command line (FILEDIA=0): one line
 * of the engine's command line is the file name; the status codes are the host's: 5100 normal,
 * 5000 none (empty answer), -5002 cancel (end of input).
 */
using Engine;

internal partial class Module1
{
	internal static int icedGetFileName(string message, string initialFileName, string filter, int flags, out string fileName)
	{
		Session.Write(message);
		fileName = Session.ReadLine();
		if (fileName == null)
		{
			fileName = "";
			return -5002;
		}
		return fileName.Length == 0 ? 5000 : 5100;
	}
}
