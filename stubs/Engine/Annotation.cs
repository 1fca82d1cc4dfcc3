/*
 * Stand-in for the native drawing toolkit's annotation scales (the object contexts of the
 * "ACDB_ANNOTATIONSCALES" collection). A drawing's scales are SCALE objects (Name, PaperUnits,
 * DrawingUnits) in the dictionary ACAD_SCALELIST of its named objects, made with a default list the
 * first time they are asked for; the header's CANNOSCALE names the current one. An entity that can
 * be annotative (text, mtext, attributes, dimensions, leaders, hatches, block references) keeps
 * Annotative (bool) and Contexts (the handles of its scales); a viewport keeps AnnotationScale (a
 * handle). A scale made by the API and not yet added to a drawing keeps its own values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Engine
{
    /// <summary>An annotation scale context: one of a drawing's scales, or a new one.</summary>
    public sealed class AnnotationScale
    {
        private string m_name = "";
        private double m_paperUnits = 1.0, m_drawingUnits = 1.0;

        public AnnotationScale()
        {
        }

        internal AnnotationScale(DbObject record)
        {
            Record = record;
        }

        internal void Bind(DbObject record)
        {
            Record = record;
        }

        /// <summary>The drawing's SCALE object this context is; null for a scale in no drawing.</summary>
        public DbObject Record { get; private set; }

        public string Name
        {
            get => Record == null ? m_name : Record.Get<string>("Name", "");
            set { if (Record == null) m_name = value; else Record.Set("Name", value); }
        }

        public double PaperUnits
        {
            get => Record == null ? m_paperUnits : Record.Get<double>("PaperUnits", 1.0);
            set { if (Record == null) m_paperUnits = value; else Record.Set("PaperUnits", value); }
        }

        public double DrawingUnits
        {
            get => Record == null ? m_drawingUnits : Record.Get<double>("DrawingUnits", 1.0);
            set { if (Record == null) m_drawingUnits = value; else Record.Set("DrawingUnits", value); }
        }

        /// <summary>Paper units per drawing unit.</summary>
        public double Scale => PaperUnits / DrawingUnits;
    }

    public static class Annotation
    {
        public const string Collection = "ACDB_ANNOTATIONSCALES";

        private static readonly string[] s_annotativeClasses = { "TEXT", "MTEXT", "ATTRIB", "ATTDEF", "DIMENSION", "LEADER", "MULTILEADER", "TOLERANCE", "HATCH", "INSERT" };
        private static readonly Dictionary<DbObject, AnnotationScale> s_contexts = new Dictionary<DbObject, AnnotationScale>();

        /// <summary>The context of a SCALE object (always the same one).</summary>
        public static AnnotationScale Context(DbObject record)
        {
            if (record == null)
                return null;
            lock (s_contexts)
            {
                if (!s_contexts.TryGetValue(record, out AnnotationScale context))
                    s_contexts.Add(record, context = new AnnotationScale(record));
                return context;
            }
        }

        /// <summary>The drawing's scales, in the order they were added.</summary>
        public static IEnumerable<DbObject> Scales(Drawing drawing) => drawing.Owned(ScaleList(drawing)).ToList();

        public static DbObject Find(Drawing drawing, string name) =>
            Scales(drawing).FirstOrDefault(s => string.Equals(s.Get<string>("Name"), name, StringComparison.OrdinalIgnoreCase));

        private static DbObject ScaleList(Drawing drawing)
        {
            DbObject named = drawing.NamedObjects;
            DbObject list = drawing.Owned(named).FirstOrDefault(o => o.Class == "DICTIONARY" && o.Get<string>("Name") == "ACAD_SCALELIST");
            if (list != null)
                return list;
            list = drawing.Add("DICTIONARY", named.Handle);
            list.Values["Name"] = "ACAD_SCALELIST";
            foreach (double[] s in new[] { new[] { 1.0, 1 }, new[] { 1.0, 2 }, new[] { 1.0, 4 }, new[] { 1.0, 5 }, new[] { 1.0, 10 }, new[] { 1.0, 20 },
                                           new[] { 1.0, 50 }, new[] { 1.0, 100 }, new[] { 2.0, 1 }, new[] { 4.0, 1 }, new[] { 10.0, 1 } })
            {
                DbObject scale = drawing.Add("SCALE", list.Handle);
                scale.Values["Name"] = s[0] + ":" + s[1];
                scale.Values["PaperUnits"] = s[0];
                scale.Values["DrawingUnits"] = s[1];
            }
            if (!drawing.Header.ContainsKey("CANNOSCALE"))
                drawing.Header["CANNOSCALE"] = "1:1";
            return list;
        }

        /// <summary>Adds a new scale to the drawing's list (from now on it is the drawing's scale): false where the name is
        /// empty or taken, a unit isn't positive, or the scale is already a drawing's.</summary>
        public static bool Add(Drawing drawing, AnnotationScale scale)
        {
            if (scale.Record != null || string.IsNullOrEmpty(scale.Name) || Find(drawing, scale.Name) != null || scale.DrawingUnits <= 0.0 || scale.PaperUnits <= 0.0)
                return false;
            DbObject record = drawing.Add("SCALE", ScaleList(drawing).Handle);
            record.Set("Name", scale.Name);
            record.Set("PaperUnits", scale.PaperUnits);
            record.Set("DrawingUnits", scale.DrawingUnits);
            scale.Bind(record);
            lock (s_contexts)
                s_contexts.Add(record, scale);
            return true;
        }

        /// <summary>Removes a scale from the drawing's list: false where there is none by that name or it is the current one.</summary>
        public static bool Remove(Drawing drawing, string name)
        {
            DbObject record = Find(drawing, name);
            if (record == null || record == Current(drawing)?.Record)
                return false;
            drawing.Touch(record);
            record.IsErased = true;
            return true;
        }

        public static AnnotationScale Current(Drawing drawing)
        {
            ScaleList(drawing);
            return Context(Find(drawing, drawing.Get<string>("CANNOSCALE")));
        }

        /// <summary>Makes one of the drawing's scales the current one: false for a scale of no or another drawing.</summary>
        public static bool SetCurrent(Drawing drawing, AnnotationScale scale)
        {
            if (scale.Record == null || scale.Record.Drawing != drawing || scale.Record.IsErased)
                return false;
            drawing.Header["CANNOSCALE"] = scale.Name;
            return true;
        }

        /// <summary>1 annotative, 2 not annotative, 0 for an object that can't be annotative.</summary>
        public static int Annotative(DbObject o) => !s_annotativeClasses.Contains(o.Class) ? 0 : o.Get<bool>("Annotative") ? 1 : 2;

        public static bool SetAnnotative(DbObject o, bool annotative)
        {
            if (Annotative(o) == 0)
                return false;
            o.Set("Annotative", annotative);
            if (!annotative)
                o.Set("Contexts", new List<long>());
            return true;
        }

        private static List<long> Contexts(DbObject o) => o.Get<List<long>>("Contexts") ?? new List<long>();

        public static bool HasContext(DbObject o, AnnotationScale scale) =>
            scale?.Record != null && scale.Record.Drawing == o.Drawing && Contexts(o).Contains(scale.Record.Handle);

        /// <summary>Gives an annotative object a scale of its drawing: false where it can't carry it.</summary>
        public static bool AddContext(DbObject o, AnnotationScale scale)
        {
            if (Annotative(o) != 1 || scale?.Record == null || scale.Record.Drawing != o.Drawing)
                return false;
            if (!HasContext(o, scale))
                o.Set("Contexts", new List<long>(Contexts(o)) { scale.Record.Handle });
            return true;
        }

        /// <summary>Takes a scale from an object: false where the object doesn't have it.</summary>
        public static bool RemoveContext(DbObject o, AnnotationScale scale)
        {
            if (!HasContext(o, scale))
                return false;
            o.Set("Contexts", Contexts(o).Where(h => h != scale.Record.Handle).ToList());
            return true;
        }

        public static AnnotationScale ViewportScale(DbObject viewport)
        {
            DbObject record = viewport.Drawing?[viewport.Get<long>("AnnotationScale")];
            return Context(record != null && !record.IsErased ? record : null) ?? (viewport.Drawing == null ? null : Current(viewport.Drawing));
        }

        public static bool SetViewportScale(DbObject viewport, AnnotationScale scale)
        {
            if (scale?.Record == null || scale.Record.Drawing != viewport.Drawing)
                return false;
            viewport.Set("AnnotationScale", scale.Record.Handle);
            viewport.Set("CustomScale", scale.Scale);
            return true;
        }
    }
}
