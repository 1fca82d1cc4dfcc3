/*
 * Stand-in for the host CAD program: its own commands on the active drawing.
 * SAVEAS <file> saves the drawing in the engine's text format, OPEN <file> opens such a file as the
 * active document's drawing, LIST prints each entity of the current space on one line, EXPLODE
 * replaces the selected entities by their parts, REGEN draws the current space and tells what it drew
 * (LIST, EXPLODE and drawing go through the overrules that apply: Engine.Overrules).
 * CIRCLE draws a circle from its centre and radius, or through three points (3P); it
 * stands in the session's command table, so that Editor.Command runs it too.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Engine;

namespace Host
{
    internal static class DrawingCommands
    {
        // The host's commands that also run through the session's command table (Editor.Command);
        // registered before the first command line runs.
        static DrawingCommands()
        {
            Session.AddCommand(new HostCommand("ACAD_MAIN", "_CIRCLE", "CIRCLE", 0, false, args =>
            {
                Circle();
                return null;
            }));
        }

        /// <summary>Runs the host's own command of that name; false where there is none.</summary>
        internal static bool Run(string word, string rest)
        {
            switch (word.ToUpperInvariant())
            {
                case "SAVEAS":
                    SaveAs(FileName(rest));
                    return true;
                case "OPEN":
                    Open(FileName(rest));
                    return true;
                case "LIST":
                    List();
                    return true;
                case "EXPLODE":
                    Explode();
                    return true;
                case "REGEN":
                    Session.WriteLine(Overrules.Regen(Session.ActiveDocument.Database));
                    return true;
                default:
                    return false;
            }
        }

        private static void Circle()
        {
            double[] center;
            double radius;
            while (true)
            {
                Session.Write("Specify center point for circle or [3P/2P/Ttr (tan tan radius)]: ");
                string answer = Session.ReadLine();
                if (answer == null || answer.Trim().Length == 0)
                {
                    return;
                }
                if (answer.Trim().Equals("3P", StringComparison.OrdinalIgnoreCase))
                {
                    double[] p1 = AskPoint("Specify first point on circle: ");
                    double[] p2 = p1 == null ? null : AskPoint("Specify second point on circle: ");
                    double[] p3 = p2 == null ? null : AskPoint("Specify third point on circle: ");
                    if (p3 == null)
                    {
                        return;
                    }
                    // The centre is where the perpendicular bisectors of p1p2 and p1p3 meet.
                    double bx = p2[0] - p1[0], by = p2[1] - p1[1], cx = p3[0] - p1[0], cy = p3[1] - p1[1];
                    double d = 2 * (bx * cy - by * cx);
                    if (Math.Abs(d) < 1e-12)
                    {
                        Session.WriteLine("Circle does not exist.");
                        return;
                    }
                    double ux = (cy * (bx * bx + by * by) - by * (cx * cx + cy * cy)) / d;
                    double uy = (bx * (cx * cx + cy * cy) - cx * (bx * bx + by * by)) / d;
                    center = new[] { p1[0] + ux, p1[1] + uy, p1[2] };
                    radius = Math.Sqrt(ux * ux + uy * uy);
                    break;
                }
                center = ParsePoint(answer);
                if (center == null)
                {
                    Session.WriteLine("Point or option keyword required.");
                    continue;
                }
                double? r = AskRadius();
                if (r == null)
                {
                    return;
                }
                radius = r.Value;
                break;
            }
            Drawing drawing = Session.ActiveDocument.Database;
            DbObject space = drawing[drawing.Get<long>("CurrentSpace")] ?? drawing.ModelSpace;
            drawing.StartTransaction();
            DbObject circle = drawing.Add("CIRCLE", space.Handle);
            circle.Set("Center", center);
            circle.Set("Normal", new[] { 0.0, 0.0, 1.0 });
            circle.Set("Radius", radius);
            circle.Set("Layer", drawing.Get<string>("CLAYER", "0"));
            circle.Set("Color", drawing.Get<int>("CECOLOR", 256));
            circle.Set("Linetype", drawing.Get<string>("CELTYPE", "ByLayer"));
            circle.Set("LineWeight", drawing.Get<int>("CELWEIGHT", -1));
            drawing.Commit();
        }

        private static double[] AskPoint(string prompt)
        {
            while (true)
            {
                Session.Write(prompt);
                string answer = Session.ReadLine();
                if (answer == null || answer.Trim().Length == 0)
                {
                    return null;
                }
                double[] p = ParsePoint(answer);
                if (p != null)
                {
                    return p;
                }
                Session.WriteLine("Invalid point.");
            }
        }

        private static double? AskRadius()
        {
            while (true)
            {
                Session.Write("Specify radius of circle: ");
                string answer = Session.ReadLine();
                if (answer == null || answer.Trim().Length == 0)
                {
                    return null;
                }
                if (double.TryParse(answer.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out double value) && value > 0)
                {
                    return value;
                }
                Session.WriteLine("Requires a positive numeric distance.");
            }
        }

        /// <summary>A point typed as x,y or x,y,z; null where the answer is none.</summary>
        private static double[] ParsePoint(string text)
        {
            string[] parts = text.Split(',');
            double[] p = new double[3];
            if (parts.Length < 2 || parts.Length > 3)
            {
                return null;
            }
            for (int i = 0; i < parts.Length; i++)
            {
                if (!double.TryParse(parts[i].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out p[i]))
                {
                    return null;
                }
            }
            return p;
        }

        private static string FileName(string rest)
        {
            if (rest.Length == 0)
            {
                Session.Write("File name: ");
                rest = (Session.ReadLine() ?? "").Trim().Trim('"');
            }
            return rest;
        }

        private static void SaveAs(string path)
        {
            if (path.Length == 0)
            {
                return;
            }
            HostDocument doc = Session.ActiveDocument;
            try
            {
                doc.Database.Save(Path.GetFullPath(path));
                doc.Name = Path.GetFileName(path);
                Session.WriteLine("Saved " + path + ".");
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                Session.WriteLine("Unable to save " + path + ": " + e.Message);
            }
        }

        private static void Open(string path)
        {
            if (path.Length == 0)
            {
                return;
            }
            Drawing drawing;
            try
            {
                drawing = Drawing.Open(Path.GetFullPath(path));
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is FormatException)
            {
                Session.WriteLine("Unable to open " + path + ": " + e.Message);
                return;
            }
            HostDocument doc = Session.ActiveDocument;
            if (Session.WorkingDatabase == doc.Database)
            {
                Session.WorkingDatabase = drawing;
            }
            doc.Database = drawing;
            doc.Name = Path.GetFileName(path);
            Session.WriteLine("Opened " + path + ".");
        }

        /// <summary>One line per entity of the current space: handle, DXF class, values, extension data; an overrule may list it its way.</summary>
        private static void List()
        {
            Drawing drawing = Session.ActiveDocument.Database;
            int count = 0;
            foreach (DbObject entity in Selection.Entities(drawing).ToList())
            {
                Overrules.List(entity);
                count++;
            }
            Session.WriteLine(count + " entities.");
        }

        /// <summary>Replaces each selected entity by its parts (through an explode overrule where one applies).</summary>
        private static void Explode()
        {
            Drawing drawing = Session.ActiveDocument.Database;
            List<DbObject> selected = new List<DbObject>();
            while (true)
            {
                Session.Write("Select objects: ");
                string answer = Session.ReadLine();
                if (answer == null || answer.Trim().Length == 0)
                {
                    break;
                }
                List<DbObject> found = Selection.Parse(drawing, answer);
                if (found == null)
                {
                    Session.WriteLine("*Invalid selection*");
                    continue;
                }
                selected.AddRange(found.Where(o => !selected.Contains(o)));
                Session.WriteLine(found.Count + " found, " + selected.Count + " total");
            }
            int failed = 0;
            foreach (DbObject entity in selected)
            {
                drawing.StartTransaction();
                OverruleEntry overrule = Overrules.Find(entity, e => e.Explode != null);
                List<DbObject> parts;
                try
                {
                    parts = overrule != null ? overrule.Explode(entity) : Overrules.DefaultExplode(entity);
                }
                catch (Exception)
                {
                    parts = null;
                }
                if (parts == null)
                {
                    drawing.Abort();
                    failed++;
                    continue;
                }
                foreach (DbObject part in parts)
                {
                    drawing.Adopt(part, entity.Owner);
                }
                drawing.Touch(entity);
                entity.IsErased = true;
                drawing.Commit();
            }
            if (failed > 0)
            {
                Session.WriteLine(failed + (failed == 1 ? " was" : " were") + " not able to be exploded.");
            }
        }
    }
}
