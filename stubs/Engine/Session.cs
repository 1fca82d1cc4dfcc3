/*
 * Stand-in for the host CAD program's session: its documents, its command table and its command
 * line. Prompts read one answer per line from standard input; messages go to standard output.
 * What the native side of plug-ins attaches to the host is kept here too, and called when the host
 * would: a document's reactors (its close, which they may veto, and its xref sub-commands), the idle
 * callbacks (while the host waits for a command), the message filters (keys passed to the window)
 * and the point monitors (a point given at a point prompt). The working database follows the active
 * document.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Engine
{
    /// <summary>A drawing open in the host.</summary>
    public class HostDocument
    {
        public HostDocument(string name, Drawing database)
        {
            Name = name;
            Database = database;
        }

        public string Name { get; set; }

        public Drawing Database { get; set; }

        /// <summary>The selection that a command finds already made (the pickfirst set): handles.</summary>
        public List<long> PickFirst { get; } = new List<long>();

        /// <summary>The document's window.</summary>
        public HostWindow Window { get; } = new HostWindow();

        /// <summary>The reactors the native side of plug-ins has attached to the document.</summary>
        public List<DocumentReactor> Reactors { get; } = new List<DocumentReactor>();
    }

    /// <summary>A window of the host: its title and its rectangle in screen pixels.</summary>
    public class HostWindow
    {
        public string Title { get; set; } = "";
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; } = 800;
        public int Height { get; set; } = 600;
    }

    /// <summary>A document reactor: the host tells it what happens to its document.</summary>
    public abstract class DocumentReactor
    {
        /// <summary>Set by a reactor that vetoes the close it has been told of.</summary>
        public bool Vetoed { get; set; }

        public abstract void BeginClose();
        public abstract void CloseAborted();
        public abstract void CloseWillStart();

        /// <summary>A stage of an xref sub-command: ATTACH, OVERLAY (path), BIND, DETACH, RELOAD, UNLOAD (block), PATH (block and path).</summary>
        public abstract void XrefSubcommand(string subcommand, int activity, DbObject block, string path);
    }

    /// <summary>A command the host's command line runs: a registered command or a Lisp function.</summary>
    public sealed class HostCommand
    {
        public HostCommand(string group, string globalName, string localName, int flags, bool isLisp, Func<object[], object> callback)
        {
            Group = group;
            GlobalName = globalName;
            LocalName = localName;
            Flags = flags;
            IsLisp = isLisp;
            Callback = callback;
        }

        public string Group { get; }
        public string GlobalName { get; }
        public string LocalName { get; }
        public int Flags { get; }
        public bool IsLisp { get; }
        public Func<object[], object> Callback { get; }
    }

    public static class Session
    {
        private static readonly Dictionary<string, HostCommand> s_commands = new Dictionary<string, HostCommand>(StringComparer.OrdinalIgnoreCase);

        public static TextReader In { get; set; } = Console.In;
        public static TextWriter Out { get; set; } = Console.Out;

        /// <summary>Writes back what was piped in, as a terminal would have shown it.</summary>
        public static bool Echo { get; set; } = Console.IsInputRedirected;

        public static List<HostDocument> Documents { get; } = new List<HostDocument>();
        public static HostDocument ActiveDocument { get; set; }

        private static Drawing s_workingDatabase;
        private static bool s_workingDatabaseSet;

        /// <summary>The database that code works on: the active document's unless one was set.</summary>
        public static Drawing WorkingDatabase
        {
            get => s_workingDatabaseSet ? s_workingDatabase : ActiveDocument?.Database;
            set
            {
                s_workingDatabase = value;
                s_workingDatabaseSet = true;
            }
        }

        /// <summary>Raised when the host quits.</summary>
        public static event EventHandler Quitting;

        /// <summary>Raised when a document has closed.</summary>
        public static event Action<HostDocument> DocumentClosed;

        public static void Start()
        {
            if (ActiveDocument == null)
            {
                NewDocument();
            }
        }

        private static int s_newDrawings;

        /// <summary>Opens a new drawing, Drawing1.dwg, Drawing2.dwg, ..., as the active document.</summary>
        public static HostDocument NewDocument()
        {
            HostDocument doc = new HostDocument("Drawing" + ++s_newDrawings + ".dwg", Drawing.CreateDefault());
            doc.Window.Title = doc.Name;
            doc.Window.Left = doc.Window.Top = 20 * (s_newDrawings - 1);
            Documents.Add(doc);
            Activate(doc);
            return doc;
        }

        /// <summary>Makes the document the active one; the working database follows it.</summary>
        public static void Activate(HostDocument doc)
        {
            ActiveDocument = doc;
            s_workingDatabaseSet = false;
            s_workingDatabase = null;
        }

        /// <summary>
        /// Closes the document unless a reactor vetoes it when told that the close begins; then the
        /// reactors hear that the close was aborted. The last open document gives way to a new one.
        /// </summary>
        public static bool CloseDocument(HostDocument doc)
        {
            List<DocumentReactor> reactors = new List<DocumentReactor>(doc.Reactors);
            foreach (DocumentReactor reactor in reactors)
            {
                reactor.Vetoed = false;
                reactor.BeginClose();
            }
            if (reactors.Exists(r => r.Vetoed))
            {
                foreach (DocumentReactor reactor in reactors)
                {
                    reactor.Vetoed = false;
                    reactor.CloseAborted();
                }
                return false;
            }
            foreach (DocumentReactor reactor in reactors)
            {
                reactor.CloseWillStart();
            }
            Documents.Remove(doc);
            DocumentClosed?.Invoke(doc);
            if (ActiveDocument == doc)
            {
                if (Documents.Count > 0)
                {
                    Activate(Documents[Documents.Count - 1]);
                }
                else
                {
                    NewDocument();
                }
            }
            return true;
        }

        /// <summary>Tells the document's reactors of a stage of an xref sub-command.</summary>
        public static void XrefSubcommand(HostDocument doc, string subcommand, int activity, DbObject block, string path)
        {
            foreach (DocumentReactor reactor in new List<DocumentReactor>(doc.Reactors))
            {
                reactor.XrefSubcommand(subcommand, activity, block, path);
            }
        }

        /// <summary>
        /// A system variable: the host's own (ICADVER, the version of the host), else one of the active
        /// drawing; null for one it doesn't have. A drawing whose view was never set shows the view
        /// of a new drawing (VIEWCTR (6.2224, 4.5, 0), VIEWSIZE 9).
        /// </summary>
        public static object GetVar(string name)
        {
            if (name.Equals("ICADVER", StringComparison.OrdinalIgnoreCase))
            {
                return typeof(Session).Assembly.GetName().Version.ToString();
            }
            if (ActiveDocument.Database.Header.TryGetValue(name, out object value))
            {
                return value;
            }
            if (name.Equals("VIEWCTR", StringComparison.OrdinalIgnoreCase))
            {
                return new[] { 6.2224, 4.5, 0.0 };
            }
            return name.Equals("VIEWSIZE", StringComparison.OrdinalIgnoreCase) ? (object)9.0 : null;
        }

        /// <summary>The host is idle, waiting for a command: the idle callbacks run.</summary>
        public static List<Action> IdleCallbacks { get; } = new List<Action>();

        public static void OnIdle()
        {
            foreach (Action callback in new List<Action>(IdleCallbacks))
            {
                callback();
            }
        }

        /// <summary>
        /// The message filters: each sees a Win32 message (message, wParam) before the host handles
        /// it, may change it, and returns true where it has handled it.
        /// </summary>
        public static List<Func<int[], bool>> MessageFilters { get; } = new List<Func<int[], bool>>();

        /// <summary>Passes a message (message, wParam) through the filters; false where one handled it.</summary>
        public static bool PreTranslateMessage(int[] message)
        {
            foreach (Func<int[], bool> filter in new List<Func<int[], bool>>(MessageFilters))
            {
                if (filter(message))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>The point monitors: each is told of a point given at a point prompt (the last point, the point).</summary>
        public static List<Action<double[], double[]>> PointMonitors { get; } = new List<Action<double[], double[]>>();

        private static double[] s_lastPoint;

        /// <summary>Called by a point prompt with the point given: the monitors see it, then it becomes the last point.</summary>
        public static void PointGiven(double[] point)
        {
            foreach (Action<double[], double[]> monitor in new List<Action<double[], double[]>>(PointMonitors))
            {
                monitor(s_lastPoint ?? new double[3], point);
            }
            s_lastPoint = point;
        }

        public static void Quit() => Quitting?.Invoke(null, EventArgs.Empty);

        /// <summary>Whether the last thing written ended a line.</summary>
        public static bool AtLineStart { get; private set; } = true;

        public static void Write(string text)
        {
            if (text.Length > 0)
            {
                AtLineStart = text.EndsWith("\n");
            }
            Out.Write(text);
            Out.Flush();
        }

        public static void WriteLine(string text) => Write(text + Environment.NewLine);

        /// <summary>One answer from the command line; null at the end of input.</summary>
        public static string ReadLine()
        {
            string line = In.ReadLine();
            if (line != null && Echo)
            {
                WriteLine(line);
            }
            return line;
        }

        /// <summary>Adds a command under its global name and, where it has one, its local name.</summary>
        public static void AddCommand(HostCommand command)
        {
            s_commands[command.GlobalName] = command;
            string bare = command.GlobalName.TrimStart('_');
            if (bare != command.GlobalName && !s_commands.ContainsKey(bare))
            {
                s_commands[bare] = command;
            }
            if (!string.IsNullOrEmpty(command.LocalName))
            {
                s_commands[command.LocalName] = command;
            }
        }

        public static void RemoveGroup(string group)
        {
            foreach (var key in new List<string>(s_commands.Keys))
            {
                if (s_commands[key].Group == group)
                {
                    s_commands.Remove(key);
                }
            }
        }

        /// <summary>Runs one command line: a Lisp expression, or a registered command's name.</summary>
        public static void Execute(string line)
        {
            line = line.Trim();
            if (line.StartsWith("(") || line.StartsWith("'"))
            {
                try
                {
                    string value = Lisp.Print(Lisp.Eval(Lisp.Read(line)));
                    WriteLine(AtLineStart ? value : Environment.NewLine + value);
                }
                catch (Exception e)
                {
                    WriteLine("; error: " + e.Message);
                }
                return;
            }
            HostCommand command = FindCommand(line);
            if (command == null || command.IsLisp)
            {
                WriteLine("Unknown command \"" + line.ToUpperInvariant() + "\".  Press F1 for help.");
                return;
            }
            try
            {
                command.Callback(new object[0]);
            }
            catch (Exception e)
            {
                WriteLine("");
                WriteLine("Error in command " + command.GlobalName + ": " + e.GetType().FullName + ": " + e.Message);
            }
        }

        public static HostCommand FindCommand(string name) => s_commands.TryGetValue(name, out var c) ? c : null;

        public static IEnumerable<HostCommand> Commands => s_commands.Values;
    }
}
