// Runs the built programs (bin/ at the repository root) under Mono, as a user would from a shell.
using System;
using System.Diagnostics;
using System.IO;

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

        /// <summary>Starts an executable of bin/ under Mono, writes the input to its standard input and waits for it.</summary>
        public static RunResult Exe(string exe, string input, params string[] args)
        {
            var info = new ProcessStartInfo("mono", "\"" + Path.Combine(BinDir, exe) + "\" " + string.Join(" ", args))
            {
                WorkingDirectory = BinDir,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (Process process = Process.Start(info))
            {
                var error = process.StandardError.ReadToEndAsync();
                process.StandardInput.Write(input);
                process.StandardInput.Close();
                string output = process.StandardOutput.ReadToEnd();
                if (!process.WaitForExit(120000))
                {
                    process.Kill();
                    throw new TimeoutException(exe + " did not end: " + output);
                }
                return new RunResult { Output = output + error.Result, ExitCode = process.ExitCode };
            }
        }

        /// <summary>
        /// Runs the host with these command lines under the X display of the test run, and closes each window
        /// with the given title, with the Return key, as it shows; counts the windows it closed.
        /// </summary>
        public static RunResult HostClosingWindow(string title, out int closed, params string[] lines)
        {
            closed = 0;
            var info = new ProcessStartInfo("mono", "\"" + Path.Combine(BinDir, "Host.exe") + "\"")
            {
                WorkingDirectory = BinDir,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (Process process = Process.Start(info))
            {
                var output = process.StandardOutput.ReadToEndAsync();
                var error = process.StandardError.ReadToEndAsync();
                process.StandardInput.Write(string.Join("\n", lines) + "\n");
                process.StandardInput.Close();
                var deadline = DateTime.Now.AddSeconds(60);
                while (!process.HasExited && DateTime.Now < deadline)
                {
                    string window = Xdotool("search --name \"" + title + "\"").Trim().Split('\n')[0];
                    if (window.Length > 0)
                    {
                        System.Threading.Thread.Sleep(500);
                        Xdotool("key --window " + window + " Return");
                        closed++;
                        System.Threading.Thread.Sleep(500);
                    }
                    System.Threading.Thread.Sleep(250);
                }
                if (!process.WaitForExit(5000))
                {
                    process.Kill();
                }
                return new RunResult { Output = output.Result + error.Result, ExitCode = process.ExitCode };
            }
        }

        private static string Xdotool(string arguments)
        {
            var info = new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process process = Process.Start(info))
            {
                string text = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return text;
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
