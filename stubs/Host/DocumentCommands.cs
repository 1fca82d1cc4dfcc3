/*
 * Stand-in for the host CAD program: its own commands for documents.
 * NEW opens a new drawing as the active document; CLOSE closes the active document (its reactors
 * may veto that); SWITCH <number or name> makes another open document the active one (DOCS lists
 * them, the active one marked *). XREF runs an xref sub-command on the active drawing, raising its
 * events through the document's reactors: Attach/Overlay <file> define an xref block named after the
 * file; Bind (makes it a plain block), Detach (erases it), Reload, Unload and Path (gives it a new
 * path) name an xref block, or * for all. KEY <keys> passes keys through the message filters as the
 * window would: ESC (a key-down of VK_ESCAPE), or characters (each a key-down and a character
 * message); the characters that come through are shown as typed. ZOOM Extents fits the drawing in
 * the active document's window (VIEWCTR, VIEWSIZE); it stands in the session's command table, so
 * that Lisp's command runs it too.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Engine;

namespace Host
{
    internal static class DocumentCommands
    {
        private const int WM_KEYDOWN = 0x100;
        private const int WM_CHAR = 0x102;
        private const int VK_ESCAPE = 27;

        static DocumentCommands()
        {
            Session.AddCommand(new HostCommand("ACAD_MAIN", "_ZOOM", "ZOOM", 0, false, args =>
            {
                Zoom();
                return null;
            }));
        }

        /// <summary>Runs the host's own command of that name; false where there is none.</summary>
        internal static bool Run(string word, string rest)
        {
            try
            {
                return RunCommand(word, rest);
            }
            catch (Exception e)
            {
                // A plug-in's event handler failed.
                Session.WriteLine("");
                Session.WriteLine("Error in command " + word.ToUpperInvariant() + ": " + e.GetType().FullName + ": " + e.Message);
                return true;
            }
        }

        private static bool RunCommand(string word, string rest)
        {
            switch (word.ToUpperInvariant())
            {
                case "NEW":
                    Session.NewDocument();
                    Session.WriteLine("New drawing " + Session.ActiveDocument.Name + ".");
                    return true;
                case "CLOSE":
                    Close();
                    return true;
                case "SWITCH":
                    Switch(rest);
                    return true;
                case "DOCS":
                    Docs();
                    return true;
                case "XREF":
                    Xref(rest);
                    return true;
                case "KEY":
                    Key(rest);
                    return true;
                default:
                    return false;
            }
        }

        private static string Ask(string prompt)
        {
            Session.Write(prompt);
            return (Session.ReadLine() ?? "").Trim();
        }

        private static void Close()
        {
            HostDocument doc = Session.ActiveDocument;
            if (Session.CloseDocument(doc))
            {
                Session.WriteLine("Closed " + doc.Name + "; the active document is " + Session.ActiveDocument.Name + ".");
            }
            else
            {
                Session.WriteLine(doc.Name + " stays open.");
            }
        }

        private static void Docs()
        {
            for (int i = 0; i < Session.Documents.Count; i++)
            {
                HostDocument doc = Session.Documents[i];
                Session.WriteLine((doc == Session.ActiveDocument ? "* " : "  ") + (i + 1) + " " + doc.Name);
            }
        }

        private static void Switch(string which)
        {
            if (which.Length == 0)
            {
                Docs();
                which = Ask("Document number or name: ");
            }
            HostDocument doc = int.TryParse(which, out int n) && n >= 1 && n <= Session.Documents.Count
                ? Session.Documents[n - 1]
                : Session.Documents.FirstOrDefault(d => d.Name.Equals(which, StringComparison.OrdinalIgnoreCase) || Path.GetFileName(d.Name).Equals(which, StringComparison.OrdinalIgnoreCase));
            if (doc == null)
            {
                Session.WriteLine("No open document " + which + ".");
                return;
            }
            Session.Activate(doc);
            Session.WriteLine("The active document is " + doc.Name + ".");
        }

        // XrefSubcommandActivity: Start, StartItem, EndItem, End, Aborted.
        private const int Start = 0, StartItem = 1, EndItem = 2, End = 3, Aborted = 4;

        private static void Xref(string option)
        {
            if (option.Length == 0)
            {
                option = Ask("Enter an option [Bind/Detach/Path/Unload/Reload/Overlay/Attach] <Attach>: ");
            }
            string[] options = { "ATTACH", "OVERLAY", "BIND", "DETACH", "PATH", "RELOAD", "UNLOAD" };
            string subcommand = option.Length == 0 ? "ATTACH" : options.FirstOrDefault(o => o.StartsWith(option.ToUpperInvariant()));
            if (subcommand == null)
            {
                Session.WriteLine("Invalid option keyword.");
                return;
            }
            HostDocument doc = Session.ActiveDocument;
            Drawing drawing = doc.Database;
            if (subcommand == "ATTACH" || subcommand == "OVERLAY")
            {
                string path = Ask("Enter name of file to " + subcommand.ToLowerInvariant() + ": ").Trim('"');
                if (path.Length == 0)
                {
                    return;
                }
                Session.XrefSubcommand(doc, subcommand, Start, null, path);
                string name = Path.GetFileNameWithoutExtension(path);
                if (!File.Exists(path) || drawing.Record("BLOCK_RECORD", name) != null)
                {
                    Session.WriteLine(File.Exists(path) ? "A block named " + name + " already exists." : "Cannot find the file " + path + ".");
                    Session.XrefSubcommand(doc, subcommand, Aborted, null, path);
                    return;
                }
                Session.XrefSubcommand(doc, subcommand, StartItem, null, path);
                DbObject block = drawing.AddRecord("BLOCK_RECORD", name);
                block.Set("PathName", Path.GetFullPath(path));
                block.Set("IsOverlay", subcommand == "OVERLAY");
                Session.XrefSubcommand(doc, subcommand, EndItem, null, path);
                Session.XrefSubcommand(doc, subcommand, End, null, path);
                Session.WriteLine("Xref " + name + " " + (subcommand == "ATTACH" ? "attached" : "overlaid") + ".");
                return;
            }
            string names = Ask(subcommand == "PATH" ? "Edit path for which xref(s): " : "Enter xref name(s) to " + subcommand.ToLowerInvariant() + ": ");
            if (names.Length == 0)
            {
                return;
            }
            string newPath = subcommand == "PATH" ? Ask("Enter new path: ").Trim('"') : null;
            if (newPath != null && newPath.Length == 0)
            {
                return;
            }
            List<DbObject> xrefs = drawing.Owned(drawing.Table("BLOCK_RECORD"))
                .Where(b => b.Get<string>("PathName") != null && (names == "*" || names.Split(',').Any(n => n.Trim().Equals(b.Get<string>("Name"), StringComparison.OrdinalIgnoreCase))))
                .ToList();
            Session.XrefSubcommand(doc, subcommand, Start, null, newPath);
            if (xrefs.Count == 0)
            {
                Session.WriteLine("No matching xref names found.");
                Session.XrefSubcommand(doc, subcommand, Aborted, null, newPath);
                return;
            }
            foreach (DbObject block in xrefs)
            {
                Session.XrefSubcommand(doc, subcommand, StartItem, block, newPath);
                switch (subcommand)
                {
                    case "BIND": block.Values.Remove("PathName"); block.Values.Remove("IsOverlay"); block.Values.Remove("Unloaded"); break;
                    case "DETACH": block.IsErased = true; break;
                    case "RELOAD": block.Set("Unloaded", false); break;
                    case "UNLOAD": block.Set("Unloaded", true); break;
                    case "PATH": block.Set("PathName", newPath); break;
                }
                Session.XrefSubcommand(doc, subcommand, EndItem, block, newPath);
            }
            Session.XrefSubcommand(doc, subcommand, End, null, newPath);
            string done = subcommand == "BIND" ? "bound" : subcommand == "PATH" ? "given the new path" : subcommand.ToLowerInvariant() + (subcommand.EndsWith("E") ? "d" : "ed");
            Session.WriteLine(xrefs.Count + " xref(s) " + done + ".");
        }

        private static void Key(string keys)
        {
            if (keys.Length == 0)
            {
                keys = Ask("Keys (ESC or characters): ");
            }
            if (keys.Equals("ESC", StringComparison.OrdinalIgnoreCase))
            {
                if (Session.PreTranslateMessage(new[] { WM_KEYDOWN, VK_ESCAPE }))
                {
                    Session.WriteLine("*Cancel*");
                }
                return;
            }
            var typed = new StringBuilder();
            foreach (char c in keys)
            {
                Session.PreTranslateMessage(new[] { WM_KEYDOWN, (int)char.ToUpperInvariant(c) });
                int[] message = { WM_CHAR, c };
                if (Session.PreTranslateMessage(message) && message[0] == WM_CHAR)
                {
                    typed.Append((char)message[1]);
                }
            }
            Session.WriteLine("Typed: " + typed);
        }

        private static void Zoom()
        {
            string option = Ask("Specify corner of window, enter a scale factor (nX or nXP), or\n[All/Center/Dynamic/Extents/Previous/Scale/Window/Object] <real time>: ");
            if (option.Length == 0)
            {
                return;
            }
            if (!"EXTENTS".StartsWith(option.ToUpperInvariant()))
            {
                Session.WriteLine("Only Extents is supported.");
                return;
            }
            HostDocument doc = Session.ActiveDocument;
            double[][] extents = doc.Database.Extents();
            if (extents == null)
            {
                return;
            }
            double width = extents[1][0] - extents[0][0], height = extents[1][1] - extents[0][1];
            double aspect = (double)doc.Window.Width / doc.Window.Height;
            doc.Database.Header["VIEWCTR"] = new[] { (extents[0][0] + extents[1][0]) / 2, (extents[0][1] + extents[1][1]) / 2, 0.0 };
            doc.Database.Header["VIEWSIZE"] = Math.Max(height, width / aspect);
        }
    }
}
