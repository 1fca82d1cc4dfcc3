/*
 * Stand-in for the host's native side: the editor's get-functions and selection entry points as the
 * Editor of 006 calls them. A prompt writes its message on a line of its own and reads one answer
 * per line from the engine's command line: a number, a point "x,y[,z]" (or "@dx,dy[,dz]" from the
 * prompt's base point), an angle in degrees, a word (keyword or text), an entity by its handle (hex,
 * as LIST prints it), a nested entity also by a nested pick "1D/1A" (a block reference, then the
 * entity inside its block: Engine.Selection.Nested), a selection by handles or ALL / LAST, and
 * nested picks where it allows sub-selections (one answer per line, an empty line ends it). The
 * selection set that comes back knows how each object was chosen (a handle or a nested pick is a
 * pick, ALL / LAST are not) and, where the options ask for details, its containers and their
 * transform. The status codes are the host's: 5100 normal, 5000 none (empty answer), -5002 cancel
 * (end of input, or ESC / *Cancel* typed), -5005 an answer that is no value (Editor.DoPrompt takes
 * it as a keyword or refuses it). What no job needs yet throws NotSupportedException with its own
 * name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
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
		Session.Write(Session.AtLineStart || prompt.StartsWith("\n") ? prompt : "\n" + prompt);
		answer = Session.ReadLine();
		if (answer == null || Session.IsCancel(answer))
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
		return ReadAnswer(prompt, out result);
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

	// A point is typed "x,y" or "x,y,z"; "@dx,dy[,dz]" where the prompt has a base point.
	internal static int icedGetPoint(string prompt, Point3d? basePoint, out double x, out double y, out double z, out string text)
	{
		x = y = z = 0.0;
		int retcode = ReadAnswer(prompt, out text);
		if (retcode != 5100)
			return retcode;
		bool relative = basePoint != null && text.Trim().StartsWith("@");
		string[] parts = (relative ? text.Trim().Substring(1) : text).Split(',');
		if ((parts.Length == 2 || parts.Length == 3)
			&& double.TryParse(parts[0].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out x)
			&& double.TryParse(parts[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out y)
			&& (parts.Length == 2 || double.TryParse(parts[2].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out z)))
		{
			if (relative)
			{
				x += basePoint.Value.X;
				y += basePoint.Value.Y;
				z += basePoint.Value.Z;
			}
			// The point monitors see the point given.
			Session.PointGiven(new[] { x, y, z });
			return 5100;
		}
		return -5005;
	}

	// An angle is typed in degrees; the host answers in radians.
	internal static int icedGetAngle(string prompt, out double value, out string text)
	{
		int retcode = icedGetReal(prompt, out value, out text);
		value = value * Math.PI / 180.0;
		return retcode;
	}

	// An entity is typed as its handle (hex, as LIST prints it); the picked point is the entity's
	// first point. -5005: the answer names no entity of the current space.
	internal static int icedEntSel(string prompt, out string text, out ObjectId id, out Point3d pickedPoint)
	{
		id = ObjectId.Null;
		pickedPoint = Point3d.Origin;
		int retcode = ReadAnswer(prompt, out text);
		if (retcode != 5100)
			return retcode;
		DbObject entity = Selection.ByHandle(Session.ActiveDocument.Database, text);
		if (entity == null)
			return -5005;
		id = new ObjectId(Native.Ptr(entity));
		double[] p = FirstPoint(entity);
		pickedPoint = new Point3d(p[0], p[1], p[2]);
		return 5100;
	}

	private static double[] FirstPoint(DbObject entity)
	{
		foreach (string name in new[] { "StartPoint", "Center", "Position", "Location" })
		{
			double[] p = entity.Get<double[]>(name);
			if (p != null)
				return new[] { p[0], p[1], p.Length > 2 ? p[2] : 0.0 };
		}
		return new double[3];
	}

	private static unsafe Matrix3d ToMatrix(double[] m)
	{
		Matrix3d result = Matrix3d.Identity;
		for (int i = 0; i < 12; i++)
			result.m_entries[i] = m[i];
		return result;
	}

	// A nested entity: an entity of the current space by its handle (the identity), or a nested
	// pick: the entity inside the block reference(s), its picked point where it stands and the
	// references' transform.
	internal static int icedNEntSelP(string prompt, out string text, out ObjectId id, out Point3d pickedPoint, out Matrix3d transform)
	{
		transform = Matrix3d.Identity;
		int retcode = icedEntSel(prompt, out text, out id, out pickedPoint);
		List<DbObject> chain = retcode == -5005 ? Selection.Nested(Session.ActiveDocument.Database, text) : null;
		if (chain == null)
			return retcode;
		double[] m = Selection.Transform(chain);
		double[] p = Engine.Geometry.Transform(m, FirstPoint(chain[0]));
		id = new ObjectId(Native.Ptr(chain[0]));
		pickedPoint = new Point3d(p[0], p[1], p[2]);
		transform = ToMatrix(m);
		return 5100;
	}

	private static List<KeyValuePair<int, object>> FilterPairs(SelectionFilter filter) =>
		filter?.GetFilter().Select(v => new KeyValuePair<int, object>(v.TypeCode, v.Value)).ToList();

	// A selection set as the host holds it (its AdsName points at it): each object's chain (the
	// object, then the block references that contain it, innermost first), whether it was picked,
	// and whether the selection prepared the optional details.
	private sealed class NativeSelectionSet
	{
		internal readonly List<List<DbObject>> Chains = new List<List<DbObject>>();
		internal readonly List<bool> Picked = new List<bool>();
		internal bool Details;
	}

	private static PromptSelectionResult SelectionResult(NativeSelectionSet set)
	{
		if (set.Chains.Count == 0)
			return new PromptSelectionResult(PromptStatus.Error, null);
		AdsName name = new AdsName();
		name.name1 = Native.Ptr(set).ToInt64();
		return new PromptSelectionResult(PromptStatus.OK, new LanlaZa.EditorInput.SelectionSetDelayMarshalled(set.Chains.Select(c => new ObjectId(Native.Ptr(c[0]))).ToArray(), name));
	}

	// How the object at the index of a selection set was chosen (a pick, else -1: none of the
	// methods); true, with its containers and their transform, where the selection prepared details.
	internal static bool icedSSNameX(AdsName name, int index, out IcEdSelectionSetEnums.SelectionSetMethod method, out List<ObjectId> containers, out Matrix3d transform)
	{
		NativeSelectionSet set = Native.Obj<NativeSelectionSet>(new IntPtr(name.name1));
		method = set.Picked[index] ? IcEdSelectionSetEnums.SelectionSetMethod.ssmPickPoint : (IcEdSelectionSetEnums.SelectionSetMethod)(-1);
		containers = set.Chains[index].Skip(1).Select(o => new ObjectId(Native.Ptr(o))).ToList();
		transform = ToMatrix(Selection.Transform(set.Chains[index]));
		return set.Details;
	}

	// "Select objects": each answer adds entities (handles, ALL or LAST, or a nested pick where the
	// options allow sub-selections) until an empty answer; the filter keeps those that match.
	internal static PromptSelectionResult icedSSGet(PromptSelectionOptions options, SelectionFilter filter, Editor editor)
	{
		Drawing drawing = Session.ActiveDocument.Database;
		List<KeyValuePair<int, object>> pairs = FilterPairs(filter);
		string message = string.IsNullOrEmpty(options.MessageForAdding) ? "\nSelect objects" : options.MessageForAdding;
		NativeSelectionSet picked = new NativeSelectionSet { Details = options.PrepareOptionalDetails };
		while (true)
		{
			string answer;
			int retcode = ReadAnswer(message.TrimEnd(' ', ':') + ": ", out answer);
			if (retcode == -5002)
				return new PromptSelectionResult(PromptStatus.Cancel, null);
			if (retcode == 5000)
				break;
			List<DbObject> nested = options.AllowSubSelections ? Selection.Nested(drawing, answer) : null;
			List<DbObject> found = nested != null ? nested.Take(1).ToList() : Selection.Parse(drawing, answer);
			if (found == null)
			{
				Session.WriteLine("*Invalid selection*");
				Session.Write("Expects entity handles, ALL or LAST");
				continue;
			}
			List<DbObject> kept = found.Where(o => Selection.Matches(o, pairs)).ToList();
			int added = 0;
			foreach (DbObject o in kept)
			{
				List<DbObject> chain = nested ?? new List<DbObject> { o };
				if (options.AllowDuplicates || !picked.Chains.Any(c => c.SequenceEqual(chain)))
				{
					picked.Chains.Add(chain);
					picked.Picked.Add(Selection.Picks(answer));
					added++;
				}
			}
			Session.Write(found.Count + " found" + (kept.Count < found.Count ? ", " + (found.Count - kept.Count) + " filtered out" : "")
				+ (added < kept.Count ? ", " + (kept.Count - added) + " duplicate" : "") + ", " + picked.Chains.Count + " total");
			if (options.SingleOnly && picked.Chains.Count > 0)
				break;
		}
		return SelectionResult(picked);
	}

	// "_A": every entity of the current space that the filter keeps (none of them picked).
	internal static PromptSelectionResult icedSSGetMode(string mode, Point3dCollection points, SelectionFilter filter, Editor editor)
	{
		if (mode != "_A")
			throw new NotSupportedException("icedSSGetMode " + mode);
		List<KeyValuePair<int, object>> pairs = FilterPairs(filter);
		NativeSelectionSet all = new NativeSelectionSet();
		foreach (DbObject o in Selection.Entities(Session.ActiveDocument.Database).Where(o => Selection.Matches(o, pairs)))
		{
			all.Chains.Add(new List<DbObject> { o });
			all.Picked.Add(false);
		}
		return SelectionResult(all);
	}

	// The pickfirst set of the editor's document becomes the given selection; the document's
	// implied selection event is raised.
	internal static void icedSSSetFirst(SelectionSet selectionSet, Editor editor)
	{
		HostDocument doc = Native.Obj<HostDocument>(editor.Document.UnmanagedObject);
		Session.SetPickFirst(doc, selectionSet == null ? new long[0] : selectionSet.GetObjectIds().Select(id => Native.Obj<DbObject>(id.OldIdPtr).Handle));
	}

	internal static void icedSetCurrentUCS(Matrix3d ucs, Editor editor) => throw new NotSupportedException("icedSetCurrentUCS");
	// Object snap "near": the nearest point on a line, circle or polyline of the current space within
	// the aperture (10 drawing units about the point); 5100 found, -5001 none.
	internal static int icedOsnap(Point3d point, string snapMode, out Point3d result)
	{
		string mode = snapMode.Trim().TrimStart('_').ToLowerInvariant();
		if (mode.Length < 3 || !"nearest".StartsWith(mode))
			throw new NotSupportedException("icedOsnap " + snapMode);
		result = point;
		double best = 10.0;
		bool found = false;
		double[] q = { point.X, point.Y, point.Z };
		foreach (DbObject entity in Selection.Entities(Session.ActiveDocument.Database))
		{
			List<double[]> candidates = new List<double[]>();
			switch (entity.Class)
			{
				case "LINE":
					candidates.Add(NearestOnSegment(q, entity.Get<double[]>("StartPoint"), entity.Get<double[]>("EndPoint")));
					break;
				case "CIRCLE":
					double[] c = entity.Get<double[]>("Center");
					double r = entity.Get<double>("Radius"), dx = q[0] - c[0], dy = q[1] - c[1], d = Math.Sqrt(dx * dx + dy * dy);
					if (d > 0)
						candidates.Add(new[] { c[0] + dx * r / d, c[1] + dy * r / d, c[2] });
					break;
				case "LWPOLYLINE":
					double[] v = entity.Get<double[]>("Vertices") ?? new double[0];
					double z = entity.Get<double>("Elevation");
					int n = v.Length / 2;
					for (int i = 0; i < (entity.Get<bool>("Closed") ? n : n - 1); i++)
						candidates.Add(NearestOnSegment(q, new[] { v[2 * i], v[2 * i + 1], z }, new[] { v[2 * ((i + 1) % n)], v[2 * ((i + 1) % n) + 1], z }));
					break;
			}
			foreach (double[] p in candidates)
			{
				double d = Math.Sqrt((p[0] - q[0]) * (p[0] - q[0]) + (p[1] - q[1]) * (p[1] - q[1]) + (p[2] - q[2]) * (p[2] - q[2]));
				if (d <= best)
				{
					best = d;
					result = new Point3d(p[0], p[1], p[2]);
					found = true;
				}
			}
		}
		return found ? 5100 : -5001;
	}

	private static double[] NearestOnSegment(double[] q, double[] a, double[] b)
	{
		double[] ab = { b[0] - a[0], b[1] - a[1], b[2] - a[2] };
		double len2 = ab[0] * ab[0] + ab[1] * ab[1] + ab[2] * ab[2];
		double t = len2 == 0 ? 0 : Math.Max(0, Math.Min(1, ((q[0] - a[0]) * ab[0] + (q[1] - a[1]) * ab[1] + (q[2] - a[2]) * ab[2]) / len2));
		return new[] { a[0] + t * ab[0], a[1] + t * ab[1], a[2] + t * ab[2] };
	}

	internal static int icedGetWinNum(int x, int y) => throw new NotSupportedException("icedGetWinNum");
	// The host's command line (bpj) and showing its command prompt again (bpk, PostCommandPrompt).
	private static readonly object s_commandLine = new object();
	internal static unsafe void* bpj() => Native.Ptr(s_commandLine).ToPointer();
	internal static unsafe void bpk(void* p) => Session.Write(Session.AtLineStart ? "Command: " : Environment.NewLine + "Command: ");
	internal static int icedMspace() => throw new NotSupportedException("icedMspace");
	internal static int icedPspace() => throw new NotSupportedException("icedPspace");
	internal static int icedUpdateDisplay() => throw new NotSupportedException("icedUpdateDisplay");
	internal static object bph() => throw new NotSupportedException("bph");
}
