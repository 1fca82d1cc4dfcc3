/*
 * Stand-in for the host's native side: the editor's entries that act on the drawing.
 * - icedCmd runs a command of the host's command table with the given arguments as its first
 *   answers (strings as typed, points as x,y,z, numbers); once they are used up the command reads
 *   the command line. An argument of another type is refused (eInvalidInput) before anything runs.
 * - icedTraceBoundary finds the closed region around a point among the lines and polylines of the
 *   current space (Engine.Geometry) and gives its outline, then those of its islands where asked, as
 *   new closed polylines in no drawing yet.
 * - icedSetCurrentView sets the view of the active drawing: its centre (VIEWCTR) and height (VIEWSIZE).
 * - icedRegen draws the current space again (through the draw overrules that apply) and, the host
 *   having no screen, tells what it drew.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Engine;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;
using Editor = LanlaZa.EditorInput.Editor;

internal partial class Module1
{
	// The arguments of Editor.Command as answers, then what the command line gives.
	private sealed class CommandArguments : TextReader
	{
		private readonly Queue<string> m_answers;
		private readonly TextReader m_then;

		internal CommandArguments(IEnumerable<string> answers, TextReader then)
		{
			m_answers = new Queue<string>(answers);
			m_then = then;
		}

		public override string ReadLine() => m_answers.Count > 0 ? m_answers.Dequeue() : m_then.ReadLine();
	}

	private static string Argument(object value)
	{
		switch (value)
		{
			case string s: return s;
			case Point3d p: return string.Format(CultureInfo.InvariantCulture, "{0:R},{1:R},{2:R}", p.X, p.Y, p.Z);
			case Point2d p: return string.Format(CultureInfo.InvariantCulture, "{0:R},{1:R}", p.X, p.Y);
			case double d: return d.ToString("R", CultureInfo.InvariantCulture);
			case int i: return i.ToString(CultureInfo.InvariantCulture);
			case short i: return i.ToString(CultureInfo.InvariantCulture);
			default: throw new Teigha.Runtime.Exception(ErrorStatus.InvalidInput);
		}
	}

	internal static void icedCmd(object[] parameter, Editor editor)
	{
		List<string> answers = new List<string>();
		foreach (object value in parameter)
			answers.Add(Argument(value));
		if (answers.Count == 0)
			return;
		TextReader input = Session.In;
		Session.In = new CommandArguments(answers.GetRange(1, answers.Count - 1), input);
		try
		{
			Session.Execute(answers[0]);
		}
		finally
		{
			Session.In = input;
		}
	}

	internal static DBObjectCollection icedTraceBoundary(Point3d seedPoint, bool detectIslands, Editor editor)
	{
		Drawing drawing = Session.ActiveDocument.Database;
		DbObject space = drawing[drawing.Get<long>("CurrentSpace")] ?? drawing.ModelSpace;
		DBObjectCollection result = new DBObjectCollection();
		foreach (double[] vertices in Engine.Geometry.TraceBoundary(Engine.Geometry.Segments(drawing, space), seedPoint.X, seedPoint.Y, detectIslands))
		{
			DbObject polyline = new DbObject("LWPOLYLINE");
			polyline.Set("Vertices", vertices);
			polyline.Set("Elevation", seedPoint.Z);
			polyline.Set("Closed", true);
			polyline.Set("Layer", drawing.Get<string>("CLAYER", "0"));
			polyline.Set("Color", drawing.Get<int>("CECOLOR", 256));
			polyline.Set("Linetype", drawing.Get<string>("CELTYPE", "ByLayer"));
			polyline.Set("LineWeight", drawing.Get<int>("CELWEIGHT", -1));
			result.Add((DBObject)RXObject.Create(Native.Ptr(polyline), true));
		}
		return result;
	}

	internal static unsafe int icedSetCurrentView(OdDbViewTableRecord* view, void* viewport)
	{
		DbObject record = Native.Obj<DbObject>(view);
		double[] center = record.Get<double[]>("CenterPoint", new double[2]);
		Drawing drawing = Session.ActiveDocument.Database;
		drawing.Header["VIEWCTR"] = new[] { center[0], center[1], 0.0 };
		drawing.Header["VIEWSIZE"] = record.Get<double>("Height");
		return 5100;
	}

	internal static unsafe int icedRegen(void* p)
	{
		Session.WriteLine(Overrules.Regen(Session.ActiveDocument.Database));
		return 5100;
	}
}
