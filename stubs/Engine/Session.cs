/*
 * Stand-in for the host CAD program's session: its documents, its command table and its command
 * line. Prompts read one answer per line from standard input; messages go to standard output.
 * What the native side of plug-ins attaches to the host is kept here too, and called when the host
 * would: a document's reactors (its close, which they may veto, its xref sub-commands and its implied
 * selection), the document manager's reactors (a document created, opened, switched to, closed, and
 * its lock mode, whose change they may veto), the idle callbacks (while the host waits for a
 * command), the message filters (keys passed to the window) and a document's point monitors (a point
 * given at a point prompt of that document). The working database follows the active document.
 * A document keeps its locks, innermost last: its lock mode is the innermost one's. The host runs
 * every command in one execution context and does not tell the caller's own locks from others'.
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

        /// <summary>The point monitors of the document's editor: each is told of a point given (the last point, the point).</summary>
        public List<Action<double[], double[]>> PointMonitors { get; } = new List<Action<double[], double[]>>();

        /// <summary>The last point given at a point prompt of the document (the origin before the first).</summary>
        public double[] LastPoint { get; set; } = new double[3];

        /// <summary>The document's locks, innermost last: the lock mode of each, as the API numbers them.</summary>
        public List<int> Locks { get; } = new List<int>();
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

        /// <summary>The document's implied selection (its pickfirst set) has been set.</summary>
        public abstract void ImpliedSelectionChanged();
    }

    /// <summary>A document manager reactor: the host tells it what happens to its documents.</summary>
    public abstract class DocumentManagerReactor
    {
        /// <summary>Set by a reactor that vetoes the lock mode change it has been told of.</summary>
        public bool Vetoed { get; set; }

        /// <summary>
        /// A stage in the life of a document: DocumentCreateStarted, DocumentCreated, DocumentCreationCanceled,
        /// DocumentToBeDeactivated, DocumentToBeActivated, DocumentBecameCurrent, DocumentActivated, DocumentToBeDestroyed,
        /// DocumentDestroyed, DocumentLockModeWillChange, DocumentLockModeChangeVetoed, DocumentLockModeChanged.
        /// </summary>
        public abstract void DocumentEvent(string name, HostDocument doc);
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

        /// <summary>The reactors the native side of plug-ins has attached to the document manager.</summary>
        public static List<DocumentManagerReactor> DocumentManagerReactors { get; } = new List<DocumentManagerReactor>();

        private static void Tell(string name, HostDocument doc)
        {
            foreach (DocumentManagerReactor reactor in new List<DocumentManagerReactor>(DocumentManagerReactors))
            {
                reactor.DocumentEvent(name, doc);
            }
        }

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
            HostDocument doc = new HostDocument("Drawing" + ++s_newDrawings + ".dwg", null);
            doc.Window.Title = doc.Name;
            doc.Window.Left = doc.Window.Top = 20 * (s_newDrawings - 1);
            return AddDocument(doc, Drawing.CreateDefault);
        }

        /// <summary>Opens the drawing file as a new document, the active one; one that can't be read cancels the creation.</summary>
        public static HostDocument OpenDocument(string path)
        {
            HostDocument doc = new HostDocument(path, null);
            doc.Window.Title = Path.GetFileName(path);
            return AddDocument(doc, () => Drawing.Open(path));
        }

        private static HostDocument AddDocument(HostDocument doc, Func<Drawing> drawing)
        {
            Tell("DocumentCreateStarted", doc);
            try
            {
                doc.Database = drawing();
            }
            catch
            {
                Tell("DocumentCreationCanceled", doc);
                throw;
            }
            Documents.Add(doc);
            Tell("DocumentCreated", doc);
            Activate(doc);
            return doc;
        }

        /// <summary>Makes the document the active one; the working database follows it.</summary>
        public static void Activate(HostDocument doc)
        {
            HostDocument previous = ActiveDocument;
            if (previous != doc && Documents.Contains(previous))
            {
                Tell("DocumentToBeDeactivated", previous);
            }
            if (previous != doc)
            {
                Tell("DocumentToBeActivated", doc);
            }
            ActiveDocument = doc;
            s_workingDatabaseSet = false;
            s_workingDatabase = null;
            if (previous != doc)
            {
                Tell("DocumentBecameCurrent", doc);
                Tell("DocumentActivated", doc);
            }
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
            Tell("DocumentToBeDestroyed", doc);
            Documents.Remove(doc);
            DocumentClosed?.Invoke(doc);
            Tell("DocumentDestroyed", doc);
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
        /// drawing's header; null for one it doesn't have.
        /// </summary>
        public static object GetVar(string name)
        {
            if (name.Equals("ICADVER", StringComparison.OrdinalIgnoreCase))
            {
                return typeof(Session).Assembly.GetName().Version.ToString();
            }
            return ActiveDocument.Database.Header.TryGetValue(name, out object value) ? value : null;
        }

        /// <summary>Sets the document's implied selection (its pickfirst set) to these handles and tells its reactors.</summary>
        public static void SetPickFirst(HostDocument doc, IEnumerable<long> handles)
        {
            doc.PickFirst.Clear();
            doc.PickFirst.AddRange(handles);
            foreach (DocumentReactor reactor in new List<DocumentReactor>(doc.Reactors))
            {
                reactor.ImpliedSelectionChanged();
            }
        }

        // The lock modes and the error codes of a lock, as the API numbers them.
        private const int NotLocked = 0, Read = 32, ExclusiveWrite = 64;
        private const int Ok = 0, LockViolation = 215, LockConflict = 216, LockChangeInProgress = 218, Vetoed = 219;
        private static bool s_lockChanging;

        /// <summary>The document's lock mode: its innermost lock's.</summary>
        public static int LockMode(HostDocument doc) => doc.Locks.Count == 0 ? NotLocked : doc.Locks[doc.Locks.Count - 1];

        /// <summary>
        /// Locks the document in that mode, unless a lock it holds forbids it (Read allows only Read, ExclusiveWrite
        /// nothing, and ExclusiveWrite needs an unlocked document): eLockConflict; or a reactor vetoes the change: eVetoed.
        /// </summary>
        public static int Lock(HostDocument doc, int mode)
        {
            if (doc.Locks.Exists(held => held == ExclusiveWrite || held == Read && mode != Read) || mode == ExclusiveWrite && doc.Locks.Count > 0)
            {
                return LockConflict;
            }
            return ChangeLock(doc, true, () => doc.Locks.Add(mode));
        }

        /// <summary>Gives back the innermost lock: the mode before it returns. An unlock can't be vetoed.</summary>
        public static int Unlock(HostDocument doc)
        {
            if (doc.Locks.Count == 0)
            {
                return LockViolation;
            }
            return ChangeLock(doc, false, () => doc.Locks.RemoveAt(doc.Locks.Count - 1));
        }

        // The reactors hear that the lock mode will change (and may veto a lock), then that it changed;
        // a lock or unlock while they are being told is refused.
        private static int ChangeLock(HostDocument doc, bool vetoable, Action change)
        {
            if (s_lockChanging)
            {
                return LockChangeInProgress;
            }
            List<DocumentManagerReactor> reactors = new List<DocumentManagerReactor>(DocumentManagerReactors);
            s_lockChanging = true;
            try
            {
                foreach (DocumentManagerReactor reactor in reactors)
                {
                    reactor.Vetoed = false;
                    reactor.DocumentEvent("DocumentLockModeWillChange", doc);
                }
                if (vetoable && reactors.Exists(r => r.Vetoed))
                {
                    foreach (DocumentManagerReactor reactor in reactors)
                    {
                        reactor.Vetoed = false;
                        reactor.DocumentEvent("DocumentLockModeChangeVetoed", doc);
                    }
                    return Vetoed;
                }
                change();
                foreach (DocumentManagerReactor reactor in reactors)
                {
                    reactor.DocumentEvent("DocumentLockModeChanged", doc);
                }
                return Ok;
            }
            finally
            {
                s_lockChanging = false;
            }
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

        /// <summary>Called by a point prompt with the point given: the active document's monitors see it, then it becomes its last point.</summary>
        public static void PointGiven(double[] point)
        {
            foreach (Action<double[], double[]> monitor in new List<Action<double[], double[]>>(ActiveDocument.PointMonitors))
            {
                monitor(ActiveDocument.LastPoint, point);
            }
            ActiveDocument.LastPoint = point;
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

        /// <summary>Whether the answer is what the user types for the Esc key: ESC or *Cancel* (any case).</summary>
        public static bool IsCancel(string answer) =>
            answer.Trim().Equals("ESC", StringComparison.OrdinalIgnoreCase) || answer.Trim().Equals("*Cancel*", StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// Asks for a file name on the command line: null where the user cancels (ESC, *Cancel*, the end of input);
        /// for an empty answer the default ("" where there is none); else the answer as complete makes it. A file
        /// that must exist and doesn't is said and asked for again.
        /// </summary>
        public static string AskFileName(string prompt, string defaultName, Func<string, string> complete, bool mustExist)
        {
            while (true)
            {
                Write(prompt);
                string answer = ReadLine();
                if (answer == null || IsCancel(answer))
                {
                    return null;
                }
                answer = answer.Trim().Trim('"');
                if (answer.Length == 0)
                {
                    answer = defaultName;
                }
                if (answer.Length == 0)
                {
                    return "";
                }
                answer = complete(answer);
                if (!mustExist || File.Exists(answer))
                {
                    return answer;
                }
                Write((AtLineStart ? "" : Environment.NewLine) + "File not found: " + answer);
            }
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
