// Runs the built programs (bin/ at the repository root) under Mono, as a user would from a shell.
using System;
using System.Diagnostics;
using System.IO;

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

        /// <summary>Runs the host with these command lines.</summary>
        public static RunResult Host(params string[] lines) => Exe("Host.exe", string.Join("\n", lines) + "\n");
    }
}
