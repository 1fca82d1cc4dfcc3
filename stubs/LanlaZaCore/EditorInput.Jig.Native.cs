/*
 * Stand-in for the host's native side: the native jig's acquire functions behind JigPrompts and the
 * drag loops behind Editor.Drag(Jig) and Editor.Drag(PromptDragOptions). On the engine's command
 * line each answer line is one sample of the drag (where the cursor moved): a value gives kNormal
 * and the drag goes on; an empty line accepts the last sample (before the first sample it gives
 * kNull: the prompt's default value, if any, and the drag ends); the end of input gives kCancel; a
 * keyword of the prompt its number (1 for the first keyword, as the jig options read it) and ends
 * the drag; anything else is asked again. Also the text of a distance that a jig's prompt shows as
 * its default, and the current UCS the drags work in: the drawing's (Engine.Geometry.Ucs). A jig's
 * point is typed in the current UCS and sampled in world coordinates.
 */
using System;
using System.Globalization;
using System.Linq;
using Teigha.Geometry;
using LanlaZa.EditorInput;
using Engine;

internal partial class Module1
{
	// The value of the running drag's last sample (null before the first), and whether the user
	// has accepted it.
	private static object s_lastSample;
	private static bool s_accepted;

	private static IcEdJig.DragStatus Sample<T>(IcEdJig.DragStatus status, ref T value)
	{
		if (status == IcEdJig.DragStatus.kNull && s_lastSample is T)
		{
			value = (T)s_lastSample;
			s_accepted = true;
			return IcEdJig.DragStatus.kNormal;
		}
		if (status == IcEdJig.DragStatus.kNormal)
			s_lastSample = value;
		return status;
	}

	private static IcEdJig.DragStatus JigAnswer(Jig jig, string prompt, Func<string, bool> parse)
	{
		while (true)
		{
			string answer;
			int retcode = ReadAnswer(prompt, out answer);
			if (retcode == -5002)
				return IcEdJig.DragStatus.kCancel;
			if (retcode == 5000)
				return IcEdJig.DragStatus.kNull;
			if (parse(answer.Trim()))
				return IcEdJig.DragStatus.kNormal;
			JigPromptOptions options = jig.Prompts.Options;
			for (int i = 0; options != null && i < options.Keywords.Count; i++)
			{
				if (string.Equals(options.Keywords[i].LocalName, answer.Trim(), StringComparison.OrdinalIgnoreCase))
					return (IcEdJig.DragStatus)(i + 1);
			}
			Session.WriteLine("Invalid input.");
		}
	}

	internal static IcEdJig.DragStatus icedJigAcquirePoint(Jig jig, string prompt, out Point3d value)
	{
		Point3d point = Point3d.Origin;
		IcEdJig.DragStatus status = JigAnswer(jig, prompt, delegate(string text)
		{
			double x, y, z = 0.0;
			string[] parts = text.Split(',');
			if ((parts.Length == 2 || parts.Length == 3)
				&& double.TryParse(parts[0].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out x)
				&& double.TryParse(parts[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out y)
				&& (parts.Length == 2 || double.TryParse(parts[2].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out z)))
			{
				double[] world = Engine.Geometry.UcsToWorld(Session.ActiveDocument.Database, new[] { x, y, z }, false);
				point = new Point3d(world[0], world[1], world[2]);
				return true;
			}
			return false;
		});
		status = Sample(status, ref point);
		value = point;
		return status;
	}

	internal static IcEdJig.DragStatus icedJigAcquireDouble(Jig jig, string prompt, out double value)
	{
		double number = 0.0;
		IcEdJig.DragStatus status = JigAnswer(jig, prompt, delegate(string text)
		{
			return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
		});
		status = Sample(status, ref number);
		value = number;
		return status;
	}

	// An angle is typed in degrees, as Editor.GetAngle reads it, and given in radians.
	internal static IcEdJig.DragStatus icedJigAcquireAngle(Jig jig, string prompt, out double value)
	{
		double number = 0.0;
		IcEdJig.DragStatus status = JigAnswer(jig, prompt, delegate(string text)
		{
			if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
				return false;
			number = number * Math.PI / 180.0;
			return true;
		});
		status = Sample(status, ref number);
		value = number;
		return status;
	}

	internal static IcEdJig.DragStatus icedJigAcquireString(Jig jig, string prompt, out string value)
	{
		string text = null;
		IcEdJig.DragStatus status = JigAnswer(jig, prompt, delegate(string answer)
		{
			text = answer;
			return true;
		});
		status = Sample(status, ref text);
		value = text;
		return status;
	}

	// The drag: the jig samples each answer (its Sampler calls one Acquire*); after a changed sample
	// an entity jig updates its entity and a draw jig draws itself. The drag ends when the user
	// accepts, answers a keyword, an empty line first or cancels, or the sampler cancels; the result
	// is the last acquire's. A draw jig whose world draw leaves the rest to each viewport gets the
	// viewport draw too (the host has one viewport).
	internal static PromptResult icedDrag(Jig jig)
	{
		JigPrompts prompts = jig.Prompts;
		s_lastSample = null;
		s_accepted = false;
		try
		{
			while (true)
			{
				SamplerStatus status = jig.Sampler(prompts);
				if (status == SamplerStatus.Cancel)
				{
					prompts.Result.SetStatus(PromptStatus.Cancel);
					return prompts.Result;
				}
				if (status == SamplerStatus.OK)
				{
					EntityJig entityJig = jig as EntityJig;
					DrawJig drawJig = jig as DrawJig;
					if (entityJig != null)
						entityJig.Update();
					else if (drawJig != null)
					{
						IntPtr draw = Engine.Native.Ptr(new GiWorldDraw());
						if (!drawJig.WorldDraw(new Teigha.GraphicsInterface.ImpWorldDraw(draw, false)))
							drawJig.ViewportDraw(new Teigha.GraphicsInterface.ImpViewportDraw(draw, false));
						Engine.Native.Free(draw);
					}
				}
				if (s_accepted || prompts.DragStatus != IcEdJig.DragStatus.kNormal)
					return prompts.Result;
			}
		}
		finally
		{
			s_lastSample = null;
			s_accepted = false;
		}
	}

	// The drag of a selection: each sample is a point handed to the options' callback, which
	// answers the transform of the selection there; the result is the accepted point.
	internal static PromptPointResult icedDragGen(PromptDragOptions options)
	{
		PromptPointResult result = new PromptPointResult();
		Point3d? last = null;
		while (true)
		{
			double x, y, z;
			string text;
			int retcode = icedGetPoint(options.FormatPrompt(), null, out x, out y, out z, out text);
			if (retcode == 5000 && last == null && !options.AllowNone)
				continue;
			if (retcode == -5005)
			{
				Session.WriteLine("Invalid point.");
				continue;
			}
			if (retcode == 5100)
			{
				Point3d point = new Point3d(x, y, z);
				Matrix3d transform = Matrix3d.Identity;
				if (options.Callback(point, ref transform) != SamplerStatus.Cancel)
				{
					last = point;
					continue;
				}
				retcode = -5002;
			}
			if (retcode == 5000 && last != null)
			{
				result.Value = last.Value;
				result.SetStatus(PromptStatus.OK);
			}
			else
				result.SetStatus(retcode == 5000 ? PromptStatus.None : PromptStatus.Cancel);
			return result;
		}
	}

	// A distance as text, as a jig prompt shows its default: the current unit format is decimal,
	// with 4 places (the unit precision) where precision is -1.
	internal static string icedRToS(double value, int unit, int precision)
	{
		if (unit != -1 && unit != 2)
			throw new NotSupportedException("icedRToS");
		return value.ToString("F" + (precision < 0 ? 4 : precision), CultureInfo.InvariantCulture);
	}

	// The current UCS of the editor's drawing, as the matrix from it to the world: its axes, then
	// its origin, as the columns.
	internal static Matrix3d icedGetCurrentUCS(Editor editor)
	{
		double[][] ucs = Engine.Geometry.Ucs(Native.Obj<HostDocument>(editor.Document.UnmanagedObject).Database);
		return ToMatrix(Enumerable.Range(0, 12).Select(k => ucs[(k % 4 + 1) % 4][k / 4]).ToArray());
	}
}
