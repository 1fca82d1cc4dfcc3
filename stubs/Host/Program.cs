/*
 * Stand-in for the host CAD program: a console command line. It starts with one document, prints
 * a command prompt and reads commands from standard input until the end of input or QUIT.
 * At start it loads the managed module LanlaZaCore and starts its .NET loader, as the CAD program
 * does; NETLOAD <path> loads an assembly, which the loader scans for commands; any other word runs
 * a registered command, and a line that starts with a parenthesis is evaluated as Lisp. At the end
 * the loader is told to terminate.
 * STARTPLUGIN <path> runs DotNetPluginStarter inside this process, in its own AppDomain, with the
 * plug-in path and this process's id, after creating the event the starter signals.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using Engine;
using LanlazaDotNetSdk;

namespace Host
{
    public static class Program
    {
        public const string LoaderEventName = "Global\\DotNetLoaderEvent";

        [STAThread]
        public static int Main(string[] args)
        {
            Session.Start();
            Type loader = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LanlaZaCore.dll")).GetType("DotNetAutoStartup", true);
            loader.GetMethod("Initialize", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            Session.WriteLine("Host started with " + Session.ActiveDocument.Name + ".");
            while (true)
            {
                // Waiting for a command, the host is idle.
                Session.OnIdle();
                Session.Write(Session.AtLineStart ? "Command: " : Environment.NewLine + "Command: ");
                string line = Session.ReadLine();
                if (line == null)
                {
                    Session.WriteLine("");
                    break;
                }
                line = line.Trim();
                if (line.Length == 0)
                {
                    continue;
                }
                if (line.Equals("QUIT", StringComparison.OrdinalIgnoreCase) || line.Equals("EXIT", StringComparison.OrdinalIgnoreCase))
                {
                    break;
                }
                Run(line);
            }
            Session.Quit();
            loader.GetMethod("Terminate", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            return 0;
        }

        private static void Run(string line)
        {
            string word = line;
            string rest = "";
            int space = line.IndexOf(' ');
            if (space > 0)
            {
                word = line.Substring(0, space);
                rest = line.Substring(space + 1).Trim().Trim('"');
            }
            if (word.Equals("STARTPLUGIN", StringComparison.OrdinalIgnoreCase))
            {
                StartPlugin(rest);
            }
            else if (word.Equals("NETLOAD", StringComparison.OrdinalIgnoreCase))
            {
                NetLoad(rest);
            }
            else if (!DrawingCommands.Run(word, rest) && !DocumentCommands.Run(word, rest) && !WindowCommands.Run(word, rest))
            {
                Session.Execute(line);
            }
        }

        /// <summary>Loads an assembly; the loader registers its commands as it loads.</summary>
        private static void NetLoad(string path)
        {
            if (path.Length == 0)
            {
                Session.Write("Assembly file name: ");
                path = (Session.ReadLine() ?? "").Trim().Trim('"');
            }
            try
            {
                string full = Path.GetFullPath(path);
                if (!File.Exists(full))
                {
                    Session.WriteLine("Unable to load " + path + ": the file does not exist.");
                    return;
                }
                Assembly.LoadFrom(full);
            }
            catch (Exception e)
            {
                Session.WriteLine("Unable to load " + path + ": " + e.Message);
            }
        }

        /// <summary>Runs the out-of-process starter in this process with the plug-in path and this process's id.</summary>
        private static void StartPlugin(string pluginPath)
        {
            if (pluginPath.Length == 0)
            {
                Session.Write("Plug-in file: ");
                pluginPath = (Session.ReadLine() ?? "").Trim().Trim('"');
            }
            string starter = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DotNetPluginStarter.exe");
            int processId = Process.GetCurrentProcess().Id;
            using (var loaded = new EventWaitHandle(false, EventResetMode.ManualReset, LoaderEventName))
            {
                AppDomain domain = AppDomain.CreateDomain("DotNetPluginStarter", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
                domain.SetData(LanlazaPluginManager.HostKey + processId, Session.Out);
                try
                {
                    domain.ExecuteAssembly(starter, new[] { pluginPath, processId.ToString() });
                }
                catch (Exception e)
                {
                    Session.WriteLine("Unable to start " + pluginPath + ": " + e.Message);
                    return;
                }
                finally
                {
                    AppDomain.Unload(domain);
                }
                if (loaded.WaitOne(0))
                {
                    Session.WriteLine("Plug-in loaded: " + pluginPath);
                }
            }
        }
    }
}
