/*
 * Stand-in for the host CAD program's session: its documents, its command table and its command
 * line. Prompts read one answer per line from standard input; messages go to standard output.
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

        public static void Start()
        {
            if (ActiveDocument == null)
            {
                ActiveDocument = new HostDocument("Drawing1.dwg", Drawing.CreateDefault());
                Documents.Add(ActiveDocument);
            }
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
                    WriteLine(Lisp.Print(Lisp.Eval(Lisp.Read(line))));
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
