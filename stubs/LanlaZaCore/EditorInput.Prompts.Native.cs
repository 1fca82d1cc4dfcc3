/*
 * Stand-in for the host's native side: the editor's get-functions and selection entry points as the
 * Editor of 006 calls them. A prompt writes its message and reads one answer per line from the
 * engine's command line; the status codes are the host's: 5100 normal, 5000 none (empty answer),
 * -5002 cancel (end of input), -5005 keyword (an answer that is not a value). What no job needs
 * yet throws NotSupportedException with its own name.
 */
using System;
using System.Globalization;
using Engine;
using LanlaZa.EditorInput;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.UserIO;
using Editor = LanlaZa.EditorInput.Editor;
using PromptSelectionOptions = LanlaZa.EditorInput.PromptSelectionOptions;

internal partial class Module1
{
	private static int ReadAnswer(string prompt, out string answer)
	{
		Session.Write(prompt);
		answer = Session.ReadLine();
		if (answer == null)
		{
			answer = "";
			return -5002;
		}
		return answer.Length == 0 ? 5000 : 5100;
	}

	internal static int icedGetString(bool allowSpaces, string prompt, out string result)
	{
		int retcode = ReadAnswer(prompt, out result);
		if (retcode == 5100 && !allowSpaces && result.IndexOf(' ') >= 0)
			result = result.Substring(0, result.IndexOf(' '));
		return retcode;
	}

	internal static int icedGetKword(string prompt, out string result)
	{
		int retcode = ReadAnswer(prompt, out result);
		return retcode == 5100 ? -5005 : retcode;
	}

	internal static int icedGetInt(string prompt, out int value, out string text)
	{
		value = 0;
		int retcode = ReadAnswer(prompt, out text);
		if (retcode == 5100 && !int.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
			return -5005;
		return retcode;
	}

	internal static int icedGetReal(string prompt, out double value, out string text)
	{
		value = 0.0;
		int retcode = ReadAnswer(prompt, out text);
		if (retcode == 5100 && !double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
			return -5005;
		return retcode;
	}

	// A point is typed "x,y" or "x,y,z".
	internal static int icedGetPoint(string prompt, out double x, out double y, out double z, out string text)
	{
		x = y = z = 0.0;
		int retcode = ReadAnswer(prompt, out text);
		if (retcode != 5100)
			return retcode;
		string[] parts = text.Split(',');
		if ((parts.Length == 2 || parts.Length == 3)
			&& double.TryParse(parts[0].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out x)
			&& double.TryParse(parts[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out y)
			&& (parts.Length == 2 || double.TryParse(parts[2].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out z)))
			return 5100;
		return -5005;
	}

	internal static PromptEntityResult icedEntSel(PromptEntityOptions options, Editor editor) => throw new NotSupportedException("icedEntSel");
	internal static PromptNestedEntityResult icedNEntSelP(PromptNestedEntityOptions options, Editor editor) => throw new NotSupportedException("icedNEntSelP");
	internal static PromptSelectionResult icedSSGet(PromptSelectionOptions options, SelectionFilter filter, Editor editor) => throw new NotSupportedException("icedSSGet");
	internal static PromptSelectionResult icedSSGetMode(string mode, Point3dCollection points, SelectionFilter filter, Editor editor) => throw new NotSupportedException("icedSSGetMode");
	internal static void icedSSSetFirst(SelectionSet selectionSet, Editor editor) => throw new NotSupportedException("icedSSSetFirst");
	internal static Matrix3d icedGetCurrentUCS(Editor editor) => throw new NotSupportedException("icedGetCurrentUCS");
	internal static void icedSetCurrentUCS(Matrix3d ucs, Editor editor) => throw new NotSupportedException("icedSetCurrentUCS");
	internal static Point3d icedOsnap(Point3d point, string snapMode) => throw new NotSupportedException("icedOsnap");
	internal static void icedCmd(object[] parameter, Editor editor) => throw new NotSupportedException("icedCmd");
	internal static DBObjectCollection icedTraceBoundary(Point3d seedPoint, bool detectIslands, Editor editor) => throw new NotSupportedException("icedTraceBoundary");

	internal static int icedGetWinNum(int x, int y) => throw new NotSupportedException("icedGetWinNum");
	internal static unsafe void* bpj() => throw new NotSupportedException("bpj");
	internal static unsafe void bpk(void* p) => throw new NotSupportedException("bpk");
	internal static unsafe int icedRegen(void* p) => throw new NotSupportedException("icedRegen");
	internal static unsafe int icedSetCurrentView(OdDbViewTableRecord* view, void* viewport) => throw new NotSupportedException("icedSetCurrentView");
	internal static int icedMspace() => throw new NotSupportedException("icedMspace");
	internal static int icedPspace() => throw new NotSupportedException("icedPspace");
	internal static int icedUpdateDisplay() => throw new NotSupportedException("icedUpdateDisplay");
	internal static object bph() => throw new NotSupportedException("bph");
}
