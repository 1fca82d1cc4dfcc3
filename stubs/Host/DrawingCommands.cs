/*
 * Stand-in for the host CAD program: its own commands on the active drawing.
 * SAVEAS <file> saves the drawing in the engine's text format, OPEN <file> opens such a file as the
 * active document's drawing, LIST prints each entity of the current space on one line.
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
                default:
                    return false;
            }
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

        /// <summary>One line per entity of the current space: handle, DXF class, values, extension data.</summary>
        private static void List()
        {
            Drawing drawing = Session.ActiveDocument.Database;
            DbObject space = drawing[drawing.Get<long>("CurrentSpace")] ?? drawing.ModelSpace;
            int count = 0;
            foreach (DbObject entity in drawing.Owned(space))
            {
                IEnumerable<string> values = entity.Values.Where(p => p.Key != "Entries").Select(p => p.Key + "=" + Format(p.Value));
                string xdata = entity.XData.Count == 0 ? "" : "  XData=[" + string.Join(" ", entity.XData.Select(p => p.Key + ":" + Format(p.Value))) + "]";
                Session.WriteLine(entity.Handle.ToString("X") + "  " + entity.Class + "  " + string.Join("  ", values) + xdata);
                count++;
            }
            Session.WriteLine(count + " entities.");
        }

        private static string Format(object value)
        {
            switch (value)
            {
                case double[] p: return "(" + string.Join(",", p.Select(x => x.ToString("G10", CultureInfo.InvariantCulture))) + ")";
                case double d: return d.ToString("G10", CultureInfo.InvariantCulture);
                case long h: return h.ToString("X");
                case string s: return "\"" + s + "\"";
                default: return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }
    }
}
