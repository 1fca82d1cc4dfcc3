/*
 * Stand-in for the host's selection: the entities of a drawing's current space, the answers a user
 * gives to "Select objects" (entity handles in hex as LIST prints them, or the words ALL and LAST),
 * a nested pick (a block reference's handle, then the handle of what is picked inside its block,
 * joined by "/") with the transform of its block references,
 * and the DXF filter a selection applies: (code, value) pairs that must all match. Codes: 0 the
 * class (wildcards * ? and comma-separated alternatives, case-insensitive), 8 the layer (the same
 * patterns), 62 the colour index, 66 whether an INSERT has attributes (owns entries), 70 the flags (1 = a closed
 * LWPOLYLINE).
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Engine
{
    public static class Selection
    {
        /// <summary>The drawing's current space (model space unless another block is current).</summary>
        public static DbObject CurrentSpace(Drawing drawing) => drawing[drawing.Get<long>("CurrentSpace")] ?? drawing.ModelSpace;

        /// <summary>The entities of the current space, in the order they were added.</summary>
        public static IEnumerable<DbObject> Entities(Drawing drawing) => drawing.Owned(CurrentSpace(drawing));

        /// <summary>An entity of the current space by its handle typed in hex; null if there is none.</summary>
        public static DbObject ByHandle(Drawing drawing, string text)
        {
            if (!long.TryParse(text.Trim(), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out long handle))
            {
                return null;
            }
            DbObject o = drawing[handle];
            return o != null && !o.IsErased && o.Owner == CurrentSpace(drawing).Handle ? o : null;
        }

        /// <summary>
        /// The entities one answer names: ALL, LAST, or handles separated by spaces or commas. Null
        /// when the answer is none of these.
        /// </summary>
        public static List<DbObject> Parse(Drawing drawing, string answer)
        {
            string word = answer.Trim().TrimStart('_').ToUpperInvariant();
            if (word == "ALL")
            {
                return Entities(drawing).ToList();
            }
            if (word == "LAST" || word == "L")
            {
                return Entities(drawing).Reverse().Take(1).ToList();
            }
            var found = new List<DbObject>();
            foreach (string part in answer.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                DbObject o = ByHandle(drawing, part);
                if (o == null)
                {
                    return null;
                }
                found.Add(o);
            }
            return found.Count == 0 ? null : found;
        }

        /// <summary>Whether an answer picks its entities one by one (by their handles), not as ALL or LAST.</summary>
        public static bool Picks(string answer)
        {
            string word = answer.Trim().TrimStart('_').ToUpperInvariant();
            return word != "ALL" && word != "LAST" && word != "L";
        }

        /// <summary>
        /// A nested pick: the handle of a block reference of the current space, then the handle of
        /// what is picked inside its block, joined by "/" (1D/1A); where that is a block reference
        /// too, the pick may go on inside its block (1D/2B/3C). The picked entity first, then the
        /// block references that contain it, innermost first; null when the answer is no such chain.
        /// </summary>
        public static List<DbObject> Nested(Drawing drawing, string answer)
        {
            string[] parts = answer.Trim().Split('/');
            DbObject block = CurrentSpace(drawing);
            var chain = new List<DbObject>();
            foreach (string part in parts)
            {
                if (parts.Length < 2 || block == null || !long.TryParse(part.Trim(), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out long handle))
                {
                    return null;
                }
                DbObject o = drawing[handle];
                if (o == null || o.IsErased || o.Owner != block.Handle)
                {
                    return null;
                }
                chain.Insert(0, o);
                block = o.Class == "INSERT" ? drawing[o.Get<long>("BlockTableRecord")] : null;
            }
            return chain;
        }

        /// <summary>
        /// Where the entity of a nested pick (Nested's chain) stands: the transforms of the block
        /// references that contain it, outermost first, each scaling its block, rotating it about Z
        /// and moving it to its position; a 3x4 matrix row by row (Geometry.Transform).
        /// </summary>
        public static double[] Transform(List<DbObject> chain)
        {
            double[] m = { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0 };
            for (int i = chain.Count - 1; i >= 1; i--)
            {
                double[] p = chain[i].Get<double[]>("Position") ?? new double[3];
                double[] s = chain[i].Get<double[]>("Scale") ?? new[] { 1.0, 1.0, 1.0 };
                double r = chain[i].Get<double>("Rotation"), c = Math.Cos(r), n = Math.Sin(r);
                double[] b = { c * s[0], -n * s[1], 0, p[0], n * s[0], c * s[1], 0, p[1], 0, 0, s[2], p[2] };
                m = Enumerable.Range(0, 12).Select(k => m[k / 4 * 4] * b[k % 4] + m[k / 4 * 4 + 1] * b[4 + k % 4] + m[k / 4 * 4 + 2] * b[8 + k % 4]
                    + (k % 4 == 3 ? m[k / 4 * 4 + 3] : 0)).ToArray();
            }
            return m;
        }

        /// <summary>Whether an entity passes every (DXF code, value) pair of a filter.</summary>
        public static bool Matches(DbObject entity, IEnumerable<KeyValuePair<int, object>> filter)
        {
            return filter == null || filter.All(pair => Matches(entity, pair.Key, pair.Value));
        }

        private static bool Matches(DbObject entity, int code, object value)
        {
            switch (code)
            {
                case 0: return Wildcard(entity.Class, Convert.ToString(value, CultureInfo.InvariantCulture));
                case 8: return Wildcard(entity.Get("Layer", "0"), Convert.ToString(value, CultureInfo.InvariantCulture));
                case 62: return entity.Get("Color", 256) == Convert.ToInt32(value, CultureInfo.InvariantCulture);
                case 66: return (entity.Get<List<long>>("Entries")?.Count > 0 ? 1 : 0) == Convert.ToInt32(value, CultureInfo.InvariantCulture);
                case 70: return (entity.Get("Closed", false) ? 1 : 0) == Convert.ToInt32(value, CultureInfo.InvariantCulture);
                default: throw new NotSupportedException("selection filter code " + code);
            }
        }

        private static bool Wildcard(string text, string patterns)
        {
            return patterns.Split(',').Any(p => Regex.IsMatch(text ?? "", "^" + Regex.Escape(p.Trim()).Replace("\\*", ".*").Replace("\\?", ".") + "$", RegexOptions.IgnoreCase));
        }
    }
}
