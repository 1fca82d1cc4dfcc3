/*
 * Stand-in for the host's native side: what LanlaZa's helpers ask the host to draw or edit.
 * - RenderBlockPreview and GetEntitiesThumbnail draw a block's entities, or the given entities, into a
 *   bitmap of the given size (GDI+), fitted with a margin, and hand back its HBITMAP: lines,
 *   polylines, circles, the edges of solids, block references with their blocks' entities (moved,
 *   scaled and rotated); a block preview in the entities' colours, a thumbnail in the one colour given.
 * - InvokeInplaceTextEditor: the host's in-place text editor asks on the command line for the new
 *   contents of the MText; an empty answer keeps them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Engine;
using Teigha.DatabaseServices;

internal unsafe partial class Module1
{
	private static readonly Color[] s_aci = { Color.Black, Color.Red, Color.Yellow, Color.Lime, Color.Cyan, Color.Blue, Color.Magenta };

	// One thing to draw: a polyline (x, y pairs) or a circle (centre x, y and radius), and its colour index.
	private sealed class Stroke
	{
		internal double[] Points;
		internal double[] Circle;
		internal int Color;
	}

	private static void Strokes(DbObject o, double[] place, List<Stroke> strokes, int depth)
	{
		// place: x, y offset, scale, rotation.
		Func<double, double, double[]> at = (x, y) => new[]
		{
			place[0] + place[2] * (x * Math.Cos(place[3]) - y * Math.Sin(place[3])),
			place[1] + place[2] * (x * Math.Sin(place[3]) + y * Math.Cos(place[3])),
		};
		int color = o.Get<int>("Color", 256);
		switch (o.Class)
		{
			case "LINE":
				double[] a = o.Get<double[]>("StartPoint"), b = o.Get<double[]>("EndPoint");
				strokes.Add(new Stroke { Points = at(a[0], a[1]).Concat(at(b[0], b[1])).ToArray(), Color = color });
				break;
			case "LWPOLYLINE":
				double[] v = o.Get<double[]>("Vertices") ?? new double[0];
				List<double> p = new List<double>();
				for (int i = 0; i + 1 < v.Length; i += 2)
					p.AddRange(at(v[i], v[i + 1]));
				if (o.Get<bool>("Closed") && v.Length >= 2)
					p.AddRange(at(v[0], v[1]));
				strokes.Add(new Stroke { Points = p.ToArray(), Color = color });
				break;
			case "CIRCLE":
				double[] c = o.Get<double[]>("Center");
				strokes.Add(new Stroke { Circle = at(c[0], c[1]).Concat(new[] { place[2] * o.Get<double>("Radius") }).ToArray(), Color = color });
				break;
			case "3DSOLID":
				foreach (List<double[]> face in Geometry.Unpack(Geometry.SolidFaces(o)))
					strokes.Add(new Stroke { Points = face.Concat(face.Take(1)).SelectMany(q => at(q[0], q[1])).ToArray(), Color = color });
				break;
			case "INSERT":
				DbObject block = o.Drawing[o.Get<long>("BlockTableRecord")];
				double[] position = o.Get<double[]>("Position") ?? new double[3];
				double[] origin = at(position[0], position[1]);
				double[] inner = { origin[0], origin[1], place[2] * (o.Get<double[]>("Scale")?[0] ?? 1.0), place[3] + o.Get<double>("Rotation") };
				if (block != null && depth < 16)
					foreach (DbObject e in block.Drawing.Owned(block))
						Strokes(e, inner, strokes, depth + 1);
				break;
		}
	}

	private static IntPtr Render(IEnumerable<DbObject> entities, int width, int height, Color background, Color? only)
	{
		List<Stroke> strokes = new List<Stroke>();
		foreach (DbObject o in entities)
			Strokes(o, new[] { 0.0, 0.0, 1.0, 0.0 }, strokes, 0);
		List<double[]> points = new List<double[]>();
		foreach (Stroke s in strokes)
		{
			if (s.Points != null)
				for (int i = 0; i + 1 < s.Points.Length; i += 2)
					points.Add(new[] { s.Points[i], s.Points[i + 1] });
			else
			{
				points.Add(new[] { s.Circle[0] - s.Circle[2], s.Circle[1] - s.Circle[2] });
				points.Add(new[] { s.Circle[0] + s.Circle[2], s.Circle[1] + s.Circle[2] });
			}
		}
		if (points.Count == 0)
			return IntPtr.Zero;
		double minX = points.Min(q => q[0]), minY = points.Min(q => q[1]), maxX = points.Max(q => q[0]), maxY = points.Max(q => q[1]);
		double margin = Math.Min(width, height) * 0.05;
		double scale = Math.Min((width - 2 * margin) / Math.Max(maxX - minX, 1e-9), (height - 2 * margin) / Math.Max(maxY - minY, 1e-9));
		double cx = (minX + maxX) / 2, cy = (minY + maxY) / 2;
		Func<double, double, PointF> screen = (x, y) => new PointF((float)(width / 2.0 + (x - cx) * scale), (float)(height / 2.0 - (y - cy) * scale));
		using (Bitmap bitmap = new Bitmap(width, height))
		{
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				g.Clear(background);
				Color contrast = background.GetBrightness() > 0.5 ? Color.Black : Color.White;
				foreach (Stroke s in strokes)
				{
					Color color = only ?? (s.Color >= 1 && s.Color <= 6 ? s_aci[s.Color] : contrast);
					using (Pen pen = new Pen(color))
					{
						if (s.Points != null)
							g.DrawLines(pen, Enumerable.Range(0, s.Points.Length / 2).Select(i => screen(s.Points[2 * i], s.Points[2 * i + 1])).ToArray());
						else
						{
							PointF corner = screen(s.Circle[0] - s.Circle[2], s.Circle[1] + s.Circle[2]);
							float size = (float)(2 * s.Circle[2] * scale);
							g.DrawEllipse(pen, corner.X, corner.Y, size, size);
						}
					}
				}
			}
			return bitmap.GetHbitmap();
		}
	}

	internal static IntPtr RenderBlockPreview(OdDbBlockTableRecord* a0, int a1, int a2, int a3)
	{
		DbObject block = Native.Obj<DbObject>(a0);
		return Render(block.Drawing.Owned(block), a1, a2, Color.FromArgb(a3), null);
	}

	internal static IntPtr GetEntitiesThumbnail(ObjectIdCollection a0, Database a1, int a2, int a3, object a4, Teigha.Colors.Color a5, Teigha.Colors.Color a6)
	{
		List<DbObject> entities = new List<DbObject>();
		foreach (ObjectId id in a0)
			entities.Add(Native.Obj<DbObject>(id.OldIdPtr));
		return Render(entities, a2, a3, Color.FromArgb(a5.Red, a5.Green, a5.Blue), Color.FromArgb(a6.Red, a6.Green, a6.Blue));
	}

	internal static void InvokeInplaceTextEditor(OdDbMText* a0, LanlaZa.ApplicationServices.InplaceTextEditorSettings a1)
	{
		DbObject mtext = Native.Obj<DbObject>(a0);
		Session.Write("Enter new text <" + mtext.Get<string>("Contents", "") + ">: ");
		string answer = Session.ReadLine();
		if (!string.IsNullOrEmpty(answer))
			mtext.Set("Contents", answer);
	}
}
