/*
 * Stand-in for what the native drawing toolkit computes, done in the plainest way that gives a true
 * answer for simple input:
 * - a boundary: the smallest closed region around a point among straight segments (lines and
 *   polylines, bulges taken as straight, circles not considered), and the islands inside it;
 * - a solid: a convex polyhedron kept as its faces (a frustum is a prism of 128 sides), its volume,
 *   the common part of two solids (clipping one by the face planes of the other), and whether two
 *   solids interfere (the common part has a volume).
 * A solid's faces are kept as one array: for each face its vertex count, then x, y, z per vertex,
 * counterclockwise seen from outside.
 * - the coordinate systems of a drawing's header: its current UCS, and the display coordinates of
 *   its view (origin at the target, Z towards the viewer, X level across the view).
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Engine
{
    public static class Geometry
    {
        private const double Eps = 1e-9;

        // ---- boundaries -------------------------------------------------------------------------

        /// <summary>The straight segments of the entities of a block: (x1, y1, x2, y2).</summary>
        public static List<double[]> Segments(Drawing drawing, DbObject block)
        {
            List<double[]> segments = new List<double[]>();
            foreach (DbObject o in drawing.Owned(block))
            {
                if (o.Class == "LINE")
                {
                    double[] a = o.Get<double[]>("StartPoint"), b = o.Get<double[]>("EndPoint");
                    if (a != null && b != null)
                    {
                        segments.Add(new[] { a[0], a[1], b[0], b[1] });
                    }
                }
                else if (o.Class == "LWPOLYLINE")
                {
                    double[] v = o.Get<double[]>("Vertices") ?? new double[0];
                    int n = v.Length / 2;
                    for (int i = 0; i + 1 < n || (o.Get<bool>("Closed") && i < n && n > 2); i++)
                    {
                        int j = (i + 1) % n;
                        segments.Add(new[] { v[2 * i], v[2 * i + 1], v[2 * j], v[2 * j + 1] });
                    }
                }
            }
            return segments;
        }

        /// <summary>
        /// The smallest closed region around the point: its outline ((x, y) pairs, counterclockwise), then, with
        /// islands, the outlines of the separate figures inside it that no other such figure holds; empty where
        /// no region is closed.
        /// </summary>
        public static List<double[]> TraceBoundary(List<double[]> segments, double x, double y, bool islands)
        {
            // Split every segment where another one meets it.
            List<double[]> points = new List<double[]>();
            Func<double, double, int> vertex = (px, py) =>
            {
                for (int i = 0; i < points.Count; i++)
                {
                    if (Math.Abs(points[i][0] - px) < 1e-7 && Math.Abs(points[i][1] - py) < 1e-7)
                    {
                        return i;
                    }
                }
                points.Add(new[] { px, py });
                return points.Count - 1;
            };
            HashSet<long> edges = new HashSet<long>();
            foreach (double[] s in segments)
            {
                List<double> cuts = new List<double> { 0, 1 };
                foreach (double[] t in segments)
                {
                    if (!ReferenceEquals(s, t) && Intersect(s, t, out double u))
                    {
                        cuts.Add(u);
                    }
                }
                cuts.Sort();
                for (int i = 0; i + 1 < cuts.Count; i++)
                {
                    int a = vertex(s[0] + cuts[i] * (s[2] - s[0]), s[1] + cuts[i] * (s[3] - s[1]));
                    int b = vertex(s[0] + cuts[i + 1] * (s[2] - s[0]), s[1] + cuts[i + 1] * (s[3] - s[1]));
                    if (a != b)
                    {
                        edges.Add(((long)a << 32) | (uint)b);
                        edges.Add(((long)b << 32) | (uint)a);
                    }
                }
            }
            // Outgoing edges of each vertex in counterclockwise order.
            Dictionary<int, List<int>> around = new Dictionary<int, List<int>>();
            foreach (long e in edges)
            {
                int a = (int)(e >> 32), b = (int)(e & 0xffffffff);
                if (!around.TryGetValue(a, out List<int> list))
                {
                    around[a] = list = new List<int>();
                }
                list.Add(b);
            }
            foreach (var pair in around)
            {
                double[] p = points[pair.Key];
                pair.Value.Sort((m, n) => Math.Atan2(points[m][1] - p[1], points[m][0] - p[0]).CompareTo(Math.Atan2(points[n][1] - p[1], points[n][0] - p[0])));
            }
            // The figure (connected set of edges) of each vertex.
            int[] figure = Enumerable.Range(0, points.Count).ToArray();
            Func<int, int> root = null;
            root = i => figure[i] == i ? i : (figure[i] = root(figure[i]));
            foreach (long e in edges)
            {
                figure[root((int)(e >> 32))] = root((int)(e & 0xffffffff));
            }
            // Walk each face with its inside on the left: at each vertex take the next edge clockwise from the way back.
            // A figure's outline is its one face walked clockwise (negative area).
            HashSet<long> walked = new HashSet<long>();
            double[] best = null;
            int bestFigure = -1;
            double bestArea = double.MaxValue;
            Dictionary<int, double[]> outlines = new Dictionary<int, double[]>();
            foreach (long start in edges)
            {
                if (walked.Contains(start))
                {
                    continue;
                }
                List<int> face = new List<int>();
                long e = start;
                while (walked.Add(e) && face.Count <= edges.Count)
                {
                    int a = (int)(e >> 32), b = (int)(e & 0xffffffff);
                    face.Add(a);
                    List<int> outgoing = around[b];
                    int back = outgoing.IndexOf(a);
                    int next = outgoing[(back - 1 + outgoing.Count) % outgoing.Count];
                    e = ((long)b << 32) | (uint)next;
                }
                double[] polygon = Simplify(face.SelectMany(i => points[i]).ToArray());
                double area = Area(polygon);
                if (area > Eps && area < bestArea && Inside(polygon, x, y))
                {
                    best = polygon;
                    bestArea = area;
                    bestFigure = root(face[0]);
                }
                else if (area < -Eps)
                {
                    outlines[root(face[0])] = Reverse(polygon);
                }
            }
            List<double[]> result = new List<double[]>();
            if (best != null)
            {
                result.Add(best);
                List<double[]> inside = outlines.Where(o => o.Key != bestFigure && Inside(best, o.Value[0], o.Value[1])).Select(o => o.Value).ToList();
                result.AddRange(inside.Where(o => islands && !inside.Any(other => other != o && Inside(other, o[0], o[1]))));
            }
            return result;
        }

        private static double[] Reverse(double[] polygon) =>
            Enumerable.Range(0, polygon.Length / 2).Reverse().SelectMany(i => new[] { polygon[2 * i], polygon[2 * i + 1] }).ToArray();

        /// <summary>Whether the point lies inside the polygon of (x, y) pairs.</summary>
        public static bool Contains(double[] polygon, double x, double y) => Inside(polygon, x, y);

        /// <summary>Whether segment t meets segment s, and where along s (0..1).</summary>
        private static bool Intersect(double[] s, double[] t, out double u)
        {
            double rx = s[2] - s[0], ry = s[3] - s[1], qx = t[2] - t[0], qy = t[3] - t[1];
            double d = rx * qy - ry * qx;
            u = 0;
            if (Math.Abs(d) < Eps)
            {
                return false;
            }
            u = ((t[0] - s[0]) * qy - (t[1] - s[1]) * qx) / d;
            double v = ((t[0] - s[0]) * ry - (t[1] - s[1]) * rx) / d;
            return u > -Eps && u < 1 + Eps && v > -Eps && v < 1 + Eps;
        }

        /// <summary>Drops the vertices where a polygon goes straight on or turns back.</summary>
        private static double[] Simplify(double[] polygon)
        {
            List<double[]> p = Enumerable.Range(0, polygon.Length / 2).Select(i => new[] { polygon[2 * i], polygon[2 * i + 1] }).ToList();
            bool changed = true;
            while (changed && p.Count > 2)
            {
                changed = false;
                for (int i = 0; i < p.Count && p.Count > 2; i++)
                {
                    double[] a = p[(i - 1 + p.Count) % p.Count], b = p[i], c = p[(i + 1) % p.Count];
                    double cross = (b[0] - a[0]) * (c[1] - b[1]) - (b[1] - a[1]) * (c[0] - b[0]);
                    double scale = Math.Max(1, Math.Abs(b[0] - a[0]) + Math.Abs(b[1] - a[1])) * Math.Max(1, Math.Abs(c[0] - b[0]) + Math.Abs(c[1] - b[1]));
                    if (Math.Abs(cross) < 1e-12 * scale)
                    {
                        p.RemoveAt(i--);
                        changed = true;
                    }
                }
            }
            return p.SelectMany(v => v).ToArray();
        }

        /// <summary>The signed area of a polygon of (x, y) pairs: positive counterclockwise.</summary>
        public static double Area(double[] polygon)
        {
            double sum = 0;
            int n = polygon.Length / 2;
            for (int i = 0; i < n; i++)
            {
                int j = (i + 1) % n;
                sum += polygon[2 * i] * polygon[2 * j + 1] - polygon[2 * j] * polygon[2 * i + 1];
            }
            return sum / 2;
        }

        private static bool Inside(double[] polygon, double x, double y)
        {
            bool inside = false;
            int n = polygon.Length / 2;
            for (int i = 0, j = n - 1; i < n; j = i++)
            {
                double xi = polygon[2 * i], yi = polygon[2 * i + 1], xj = polygon[2 * j], yj = polygon[2 * j + 1];
                if ((yi > y) != (yj > y) && x < (xj - xi) * (y - yi) / (yj - yi) + xi)
                {
                    inside = !inside;
                }
            }
            return inside;
        }

        // ---- solids -----------------------------------------------------------------------------

        public static double[] Box(double dx, double dy, double dz)
        {
            double[] x = { -dx / 2, dx / 2 }, y = { -dy / 2, dy / 2 }, z = { -dz / 2, dz / 2 };
            Func<int, int, int, double[]> c = (i, j, k) => new[] { x[i], y[j], z[k] };
            return Pack(new List<List<double[]>>
            {
                new List<double[]> { c(0, 0, 0), c(0, 1, 0), c(1, 1, 0), c(1, 0, 0) },
                new List<double[]> { c(0, 0, 1), c(1, 0, 1), c(1, 1, 1), c(0, 1, 1) },
                new List<double[]> { c(0, 0, 0), c(1, 0, 0), c(1, 0, 1), c(0, 0, 1) },
                new List<double[]> { c(0, 1, 0), c(0, 1, 1), c(1, 1, 1), c(1, 1, 0) },
                new List<double[]> { c(0, 0, 0), c(0, 0, 1), c(0, 1, 1), c(0, 1, 0) },
                new List<double[]> { c(1, 0, 0), c(1, 1, 0), c(1, 1, 1), c(1, 0, 1) },
            });
        }

        /// <summary>A frustum along Z centred on the origin: elliptic base radii rx, ry, top x radius topRx.</summary>
        public static double[] Frustum(double height, double rx, double ry, double topRx)
        {
            const int sides = 128;
            double topRy = rx == 0 ? topRx : ry * topRx / rx;
            List<double[]> bottom = new List<double[]>(), top = new List<double[]>();
            for (int i = 0; i < sides; i++)
            {
                double a = 2 * Math.PI * i / sides;
                bottom.Add(new[] { rx * Math.Cos(a), ry * Math.Sin(a), -height / 2 });
                top.Add(new[] { topRx * Math.Cos(a), topRy * Math.Sin(a), height / 2 });
            }
            List<List<double[]>> faces = new List<List<double[]>> { Enumerable.Reverse(bottom).ToList(), top };
            for (int i = 0; i < sides; i++)
            {
                int j = (i + 1) % sides;
                faces.Add(new List<double[]> { bottom[i], bottom[j], top[j], top[i] });
            }
            return Pack(faces.Select(f => Dedupe(f)).Where(f => f.Count > 2).ToList());
        }

        private static List<double[]> Dedupe(List<double[]> face) =>
            face.Where((p, i) => Dist(p, face[(i + 1) % face.Count]) > Eps).ToList();

        private static double Dist(double[] a, double[] b) => Math.Sqrt((a[0] - b[0]) * (a[0] - b[0]) + (a[1] - b[1]) * (a[1] - b[1]) + (a[2] - b[2]) * (a[2] - b[2]));

        public static double[] Pack(List<List<double[]>> faces)
        {
            List<double> data = new List<double>();
            foreach (List<double[]> face in faces)
            {
                data.Add(face.Count);
                foreach (double[] p in face)
                {
                    data.AddRange(p);
                }
            }
            return data.ToArray();
        }

        public static List<List<double[]>> Unpack(double[] data)
        {
            List<List<double[]>> faces = new List<List<double[]>>();
            for (int i = 0; data != null && i < data.Length;)
            {
                int n = (int)data[i++];
                List<double[]> face = new List<double[]>();
                for (int k = 0; k < n; k++, i += 3)
                {
                    face.Add(new[] { data[i], data[i + 1], data[i + 2] });
                }
                faces.Add(face);
            }
            return faces;
        }

        /// <summary>A point moved by a 4x4 matrix given row by row.</summary>
        public static double[] Transform(double[] m, double[] p) => new[]
        {
            m[0] * p[0] + m[1] * p[1] + m[2] * p[2] + m[3],
            m[4] * p[0] + m[5] * p[1] + m[6] * p[2] + m[7],
            m[8] * p[0] + m[9] * p[1] + m[10] * p[2] + m[11],
        };

        public static double[] TransformFaces(double[] m, double[] faces) => Pack(Unpack(faces).Select(f => f.Select(p => Transform(m, p)).ToList()).ToList());

        /// <summary>A solid's faces where it stands: its own faces through its Origin and X/Y/ZDirection.</summary>
        public static double[] SolidFaces(DbObject solid)
        {
            double[] o = solid.Get<double[]>("Origin") ?? new double[3];
            double[] x = solid.Get<double[]>("XDirection") ?? new[] { 1.0, 0, 0 };
            double[] y = solid.Get<double[]>("YDirection") ?? new[] { 0, 1.0, 0 };
            double[] z = solid.Get<double[]>("ZDirection") ?? new[] { 0, 0, 1.0 };
            double[] m = { x[0], y[0], z[0], o[0], x[1], y[1], z[1], o[1], x[2], y[2], z[2], o[2] };
            return TransformFaces(m, solid.Get<double[]>("Faces") ?? new double[0]);
        }

        public static double Volume(double[] faces)
        {
            double sum = 0;
            foreach (List<double[]> f in Unpack(faces))
            {
                for (int i = 1; i + 1 < f.Count; i++)
                {
                    double[] a = f[0], b = f[i], c = f[i + 1];
                    sum += a[0] * (b[1] * c[2] - b[2] * c[1]) - a[1] * (b[0] * c[2] - b[2] * c[0]) + a[2] * (b[0] * c[1] - b[1] * c[0]);
                }
            }
            return sum / 6;
        }

        /// <summary>The lowest (0) or highest (1) corner of the box around a solid.</summary>
        public static double[] Corner(double[] faces, int corner)
        {
            List<double[]> all = Unpack(faces).SelectMany(f => f).ToList();
            return Enumerable.Range(0, 3).Select(i => corner == 0 ? all.Min(p => p[i]) : all.Max(p => p[i])).ToArray();
        }

        /// <summary>The common part of two convex solids; empty where they do not meet.</summary>
        public static double[] Intersection(double[] a, double[] b)
        {
            List<List<double[]>> faces = Unpack(a);
            foreach (List<double[]> f in Unpack(b))
            {
                double[] n = Normal(f);
                double d = n[0] * f[0][0] + n[1] * f[0][1] + n[2] * f[0][2];
                faces = Clip(faces, n, d);
                if (faces.Count == 0)
                {
                    break;
                }
            }
            return Pack(faces);
        }

        public static bool Interferes(double[] a, double[] b) => Volume(Intersection(a, b)) > 1e-9;

        private static double[] Normal(List<double[]> f)
        {
            double x = 0, y = 0, z = 0;
            for (int i = 0; i < f.Count; i++)
            {
                double[] p = f[i], q = f[(i + 1) % f.Count];
                x += (p[1] - q[1]) * (p[2] + q[2]);
                y += (p[2] - q[2]) * (p[0] + q[0]);
                z += (p[0] - q[0]) * (p[1] + q[1]);
            }
            double l = Math.Sqrt(x * x + y * y + z * z);
            return new[] { x / l, y / l, z / l };
        }

        /// <summary>Keeps the part of a convex solid where n·p &lt;= d, closing the cut with a new face.</summary>
        private static List<List<double[]>> Clip(List<List<double[]>> faces, double[] n, double d)
        {
            List<List<double[]>> result = new List<List<double[]>>();
            List<double[]> cut = new List<double[]>();
            Func<double[], double> side = p => n[0] * p[0] + n[1] * p[1] + n[2] * p[2] - d;
            if (!faces.Any(f => f.Any(p => side(p) > 1e-12)))
            {
                return faces;
            }
            foreach (List<double[]> f in faces)
            {
                List<double[]> kept = new List<double[]>();
                for (int i = 0; i < f.Count; i++)
                {
                    double[] p = f[i], q = f[(i + 1) % f.Count];
                    double sp = side(p), sq = side(q);
                    if (sp <= 1e-12)
                    {
                        kept.Add(p);
                    }
                    if ((sp < -1e-12 && sq > 1e-12) || (sp > 1e-12 && sq < -1e-12))
                    {
                        double t = sp / (sp - sq);
                        double[] m = { p[0] + t * (q[0] - p[0]), p[1] + t * (q[1] - p[1]), p[2] + t * (q[2] - p[2]) };
                        kept.Add(m);
                        cut.Add(m);
                    }
                    else if (Math.Abs(sp) <= 1e-12)
                    {
                        cut.Add(p);
                    }
                }
                kept = Dedupe(kept);
                if (kept.Count > 2)
                {
                    result.Add(kept);
                }
            }
            if (result.Count > 0 && cut.Count > 2)
            {
                // The new face: the cut points in order around their centre, counterclockwise seen along n.
                double[] c = { cut.Average(p => p[0]), cut.Average(p => p[1]), cut.Average(p => p[2]) };
                double[] u = Math.Abs(n[0]) < 0.9 ? Cross(n, new[] { 1.0, 0, 0 }) : Cross(n, new[] { 0, 1.0, 0 });
                double[] v = Cross(n, u);
                List<double[]> cap = cut.OrderBy(p => Math.Atan2(Dot(Sub(p, c), v), Dot(Sub(p, c), u))).ToList();
                cap = Dedupe(cap.Where((p, i) => cap.FindIndex(q => Dist(p, q) < 1e-9) == i).ToList());
                if (cap.Count > 2)
                {
                    result.Add(cap);
                }
            }
            return Volume(Pack(result)) > 1e-12 ? result : new List<List<double[]>>();
        }

        // ---- coordinate systems -------------------------------------------------------------------

        /// <summary>The current UCS of a drawing (UCSORG, UCSXDIR, UCSYDIR): its origin, then its unit X, Y and Z axes in world coordinates.</summary>
        public static double[][] Ucs(Drawing drawing)
        {
            double[] x = Unit(drawing.Get<double[]>("UCSXDIR")), y = Unit(drawing.Get<double[]>("UCSYDIR"));
            return new[] { drawing.Get<double[]>("UCSORG"), x, y, Cross(x, y) };
        }

        /// <summary>A point of the current UCS in world coordinates; a displacement is turned only.</summary>
        public static double[] UcsToWorld(Drawing drawing, double[] p, bool displacement)
        {
            double[][] ucs = Ucs(drawing);
            return Enumerable.Range(0, 3).Select(i => (displacement ? 0 : ucs[0][i]) + p[0] * ucs[1][i] + p[1] * ucs[2][i] + p[2] * ucs[3][i]).ToArray();
        }

        /// <summary>
        /// A point of the current UCS in display coordinates: seen along the view direction (VIEWDIR) onto the
        /// target (TARGET), the origin; Z towards the viewer, X level with the world's XY plane (the world's X in
        /// a plan view), Y up the view. A displacement is turned only.
        /// </summary>
        public static double[] UcsToDisplay(Drawing drawing, double[] p, bool displacement)
        {
            double[] z = Unit(drawing.Get<double[]>("VIEWDIR"));
            double[] x = Math.Abs(z[0]) < Eps && Math.Abs(z[1]) < Eps ? new[] { 1.0, 0.0, 0.0 } : Unit(Cross(new[] { 0.0, 0.0, 1.0 }, z));
            double[] d = Sub(UcsToWorld(drawing, p, displacement), displacement ? new double[3] : drawing.Get<double[]>("TARGET"));
            return new[] { Dot(d, x), Dot(d, Cross(z, x)), Dot(d, z) };
        }

        private static double[] Unit(double[] v)
        {
            double length = Math.Sqrt(Dot(v, v));
            return new[] { v[0] / length, v[1] / length, v[2] / length };
        }

        private static double[] Sub(double[] a, double[] b) => new[] { a[0] - b[0], a[1] - b[1], a[2] - b[2] };

        private static double Dot(double[] a, double[] b) => a[0] * b[0] + a[1] * b[1] + a[2] * b[2];

        private static double[] Cross(double[] a, double[] b) => new[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] };
    }
}
