/*
 * Stand-in for the drawing toolkit's overrule registry and for what goes through it: listing an
 * entity (LIST), exploding it (EXPLODE) and drawing it (a regen; the host has no screen, so a regen
 * tells what it drew). The API layer registers each overrule with its filters and with what it does;
 * an overrule applies to an entity of one of its classes while overruling is on, where the entity
 * carries extension data of its application (XData filter) and its custom filter says yes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Engine
{
    public sealed class OverruleEntry
    {
        public object Overrule;
        public HashSet<string> Classes = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public string XDataApplication;
        public Func<DbObject, bool> IsApplicable;
        public Action<DbObject> List;
        public Func<DbObject, List<DbObject>> Explode;
        /// <summary>Draws the entity: the DXF classes of what it drew, one per primitive.</summary>
        public Func<DbObject, List<string>> WorldDraw;

        public bool AppliesTo(DbObject o) =>
            Overrules.Overruling && Classes.Contains(o.Class)
            && (XDataApplication == null || o.XData.Any(p => p.Key == 1001 && string.Equals(p.Value as string, XDataApplication, StringComparison.OrdinalIgnoreCase)))
            && (IsApplicable == null || IsApplicable(o));
    }

    public static class Overrules
    {
        public static bool Overruling { get; set; }

        /// <summary>The registered overrules, the first one asked first.</summary>
        public static List<OverruleEntry> Entries { get; } = new List<OverruleEntry>();

        public static OverruleEntry Find(DbObject o, Func<OverruleEntry, bool> kind) => Entries.FirstOrDefault(e => kind(e) && e.AppliesTo(o));

        /// <summary>The entity's own listing: handle, class, values and extension data on one line.</summary>
        public static string Listing(DbObject entity)
        {
            IEnumerable<string> values = entity.Values.Where(p => p.Key != "Entries").Select(p => p.Key + "=" + Format(p.Value));
            string xdata = entity.XData.Count == 0 ? "" : "  XData=[" + string.Join(" ", entity.XData.Select(p => p.Key + ":" + Format(p.Value))) + "]";
            return entity.Handle.ToString("X") + "  " + entity.Class + "  " + string.Join("  ", values) + xdata;
        }

        /// <summary>Lists the entity: through the first overrule that applies, else its own listing.</summary>
        public static void List(DbObject entity)
        {
            OverruleEntry overrule = Find(entity, e => e.List != null);
            if (overrule != null)
            {
                overrule.List(entity);
            }
            else
            {
                Session.WriteLine(Listing(entity));
            }
        }

        /// <summary>The entity's own explosion: a polyline into lines; null where it has none.</summary>
        public static List<DbObject> DefaultExplode(DbObject entity)
        {
            if (entity.Class != "LWPOLYLINE")
            {
                return null;
            }
            double[] v = entity.Get<double[]>("Vertices") ?? new double[0];
            double z = entity.Get<double>("Elevation");
            int n = v.Length / 2;
            List<DbObject> lines = new List<DbObject>();
            for (int i = 0; i + 1 < n || (entity.Get<bool>("Closed") && i < n && n > 2); i++)
            {
                int j = (i + 1) % n;
                DbObject line = new DbObject("LINE");
                line.Set("StartPoint", new[] { v[2 * i], v[2 * i + 1], z });
                line.Set("EndPoint", new[] { v[2 * j], v[2 * j + 1], z });
                foreach (string name in new[] { "Layer", "Color", "Linetype", "LineWeight" })
                {
                    if (entity.Values.TryGetValue(name, out object value))
                    {
                        line.Set(name, value);
                    }
                }
                lines.Add(line);
            }
            return lines;
        }

        /// <summary>Draws the entities of the drawing's current space; tells what was drawn.</summary>
        public static string Regen(Drawing drawing)
        {
            DbObject space = drawing[drawing.Get<long>("CurrentSpace")] ?? drawing.ModelSpace;
            List<string> drawn = new List<string>();
            foreach (DbObject entity in drawing.Owned(space).ToList())
            {
                OverruleEntry overrule = Find(entity, e => e.WorldDraw != null);
                drawn.AddRange(overrule != null ? overrule.WorldDraw(entity) : new List<string> { entity.Class });
            }
            return "Regenerating model: drawn " + (drawn.Count == 0 ? "nothing" : string.Join(", ", drawn.GroupBy(c => c).Select(g => g.Count() + " " + g.Key))) + ".";
        }

        private static string Format(object value)
        {
            switch (value)
            {
                case double[] p when p.Length > 12: return "(" + p.Length + " numbers)";
                case double[] p: return "(" + string.Join(",", p.Select(x => x.ToString("G10", CultureInfo.InvariantCulture))) + ")";
                case double d: return d.ToString("G10", CultureInfo.InvariantCulture);
                case long h: return h.ToString("X");
                case List<long> l: return "[" + string.Join(",", l.Select(h => h.ToString("X"))) + "]";
                case string s: return "\"" + s + "\"";
                default: return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }
    }
}
