// Runs the built programs (bin/ at the repository root) under Mono, as a user would from a shell.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

// The tests share one X display and close windows by title, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Program.Tests
{
    internal sealed class RunResult
    {
        public string Output;
        public int ExitCode;
    }

    internal static class HostRun
    {
        public static readonly string BinDir = FindBin();

        private static string FindBin()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (dir != null && !File.Exists(Path.Combine(dir, "Program.sln")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            return Path.Combine(dir, "bin");
        }

        /// <summary>Starts an executable of bin/ under Mono in bin/, its standard streams redirected.</summary>
        public static Process Start(string exe, string args)
        {
            return Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(BinDir, exe) + "\" " + args)
            {
                WorkingDirectory = BinDir,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
        }

        /// <summary>Starts an executable of bin/ under Mono, writes the input to its standard input and waits for it.</summary>
        public static RunResult Exe(string exe, string input, params string[] args)
        {
            using (Process process = Start(exe, string.Join(" ", args)))
            {
                var output = process.StandardOutput.ReadToEndAsync();
                var error = process.StandardError.ReadToEndAsync();
                process.StandardInput.Write(input);
                process.StandardInput.Close();
                string what = exe + " with the input \"" + input.Replace("\n", "|") + "\"";
                return new RunResult { Output = Wait(process, 120, what, output, error), ExitCode = process.ExitCode };
            }
        }

        /// <summary>
        /// Waits at most that many seconds for the process to end and its output to close, and gives the output;
        /// otherwise kills it and throws, naming what it waited for.
        /// </summary>
        public static string Wait(Process process, int seconds, string what, params Task<string>[] outputs)
        {
            if (!process.WaitForExit(seconds * 1000) || !Task.WaitAll(outputs, 5000))
            {
                try { process.Kill(); } catch (InvalidOperationException) { }
                throw new TimeoutException(what + " did not end within " + seconds + " s.");
            }
            return string.Concat(outputs.Select(o => o.Result));
        }

        /// <summary>Compiles a C# file of a temporary folder with mcs into a library beside it, against these assemblies of bin/.</summary>
        public static string Compile(string source, params string[] references)
        {
            string dll = Path.ChangeExtension(source, ".dll");
            string refs = string.Concat(references.Select(n => " -r:\"" + Path.Combine(BinDir, n + ".dll") + "\""));
            var info = new ProcessStartInfo("mcs", "-nologo -target:library -out:\"" + dll + "\"" + refs + " \"" + source + "\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process mcs = Process.Start(info))
            {
                string output = Wait(mcs, 60, "mcs compiling " + source, mcs.StandardOutput.ReadToEndAsync(), mcs.StandardError.ReadToEndAsync());
                Xunit.Assert.True(mcs.ExitCode == 0, output);
            }
            return dll;
        }

        /// <summary>Compiles the test plug-in Drivers/&lt;name&gt;.cs.txt against the API and the examples.</summary>
        public static string Driver(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "drivers-" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(dir);
            string source = Path.Combine(dir, name + ".cs");
            File.Copy(Path.Combine(BinDir, "..", "tests", "Program.Tests", "Drivers", name + ".cs.txt"), source, true);
            return Compile(source, "Teigha", "LanlaZaCore", "LanlaZa", "DotNetExamples");
        }

        /// <summary>
        /// Runs the host with these command lines under the X display of the test run for at most that many
        /// seconds, and hands each window that the xdotool search finds to the action as it shows.
        /// </summary>
        public static RunResult HostWithWindows(string search, int seconds, Action<string> onWindow, params string[] lines)
        {
            using (Process process = Start("Host.exe", ""))
            {
                var output = process.StandardOutput.ReadToEndAsync();
                var error = process.StandardError.ReadToEndAsync();
                process.StandardInput.Write(string.Join("\n", lines) + "\n");
                process.StandardInput.Close();
                var deadline = DateTime.Now.AddSeconds(seconds);
                while (!process.HasExited && DateTime.Now < deadline)
                {
                    string window = Xdotool("search " + search).Trim().Split('\n')[0];
                    if (window.Length > 0)
                    {
                        System.Threading.Thread.Sleep(500);
                        onWindow(window);
                        System.Threading.Thread.Sleep(500);
                    }
                    System.Threading.Thread.Sleep(250);
                }
                return new RunResult { Output = Wait(process, 5, "the host, with the windows " + search + " handled for " + seconds + " s,", output, error), ExitCode = process.ExitCode };
            }
        }

        /// <summary>Runs the host with these command lines and closes each window with the given title with the Return key; counts them.</summary>
        public static RunResult HostClosingWindow(string title, out int closed, params string[] lines)
        {
            int count = 0;
            RunResult r = HostWithWindows("--name \"" + title + "\"", 60, window => { Xdotool("key --window " + window + " Return"); count++; }, lines);
            closed = count;
            return r;
        }

        /// <summary>Runs xdotool with these arguments (a search with --sync waits for its window) for at most 30 seconds; gives its output.</summary>
        public static string Xdotool(string arguments)
        {
            var info = new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process process = Process.Start(info))
            {
                process.StandardError.ReadToEndAsync();
                return Wait(process, 30, "xdotool " + arguments, process.StandardOutput.ReadToEndAsync());
            }
        }

        /// <summary>Runs the host with these command lines.</summary>
        public static RunResult Host(params string[] lines) => Exe("Host.exe", string.Join("\n", lines) + "\n");

        /// <summary>A new drawing the host saves to a temporary file, then its header values replaced (name and value as the file writes them).</summary>
        public static string DrawingWithHeader(params string[] values)
        {
            string file = Path.Combine(Path.GetTempPath(), "HostRun-" + Guid.NewGuid().ToString("N") + ".dwg");
            Host("SAVEAS " + file);
            string text = File.ReadAllText(file);
            foreach (string value in values)
            {
                text = System.Text.RegularExpressions.Regex.Replace(text, "HEADER " + value.Split(' ')[0] + " .*", "HEADER " + value);
            }
            File.WriteAllText(file, text);
            return file;
        }
    }
}
