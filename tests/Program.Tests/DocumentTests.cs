// The document jobs and the document events, run through the host as a user types them, and the
// host's XREF command they rest on.
// Drivers/DocumentDriver.cs.txt, compiled here with mcs, writes the document manager's events, the
// implied selection event and the lock mode as the host raises them, and vetoes a lock where asked.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Program.Tests
{
    public class DocumentTests
    {
        private static string TempFile(string extension)
        {
            return Path.Combine(Path.GetTempPath(), "DocumentTests-" + Guid.NewGuid().ToString("N") + extension);
        }

        /// <summary>
        /// Runs the host with these command lines under the X display of the test run; each window with the
        /// given title gets the text typed and Return, or where there is no text, a click (an OK button).
        /// </summary>
        private static RunResult HostAnsweringWindow(string title, string text, params string[] lines) =>
            HostRun.HostWithWindows("--onlyvisible --name \"" + title + "\"", 90, window =>
            {
                System.Threading.Thread.Sleep(500);
                if (text == null)
                {
                    Xdotool("mousemove --window " + window + " 5 5 click 1");
                }
                else
                {
                    Xdotool("windowactivate --sync " + window);
                    Xdotool("type --delay 30 \"" + text + "\"");
                    Xdotool("key Return");
                }
                System.Threading.Thread.Sleep(500);
            }, lines);

        private static string Xdotool(string arguments) => HostRun.Xdotool(arguments);

        private static string WithDriver(params string[] lines) =>
            HostRun.Host(new[] { "NETLOAD DotNetExamples.dll", "NETLOAD " + HostRun.Driver("DocumentDriver"), "DRV_DOCEVENTS" }.Concat(lines).ToArray()).Output.Replace("\r", "");

        // The jobs.

        [Fact]
        public void ExLoopDocListsTheOpenDocumentsAndMarksTheActiveOne()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "NEW", "ExLoopDoc");
            Assert.Contains("Following Documents are open:\n  Drawing1.dwg:\n  *Drawing2.dwg:", r.Output.Replace("\r", ""));
        }

        [Fact]
        public void ExDocTestKeepsUserDataOnTheActiveDocument()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExDocTest");
            Assert.Contains("From MdiActiveDocument:\nTest Data by Sample0", r.Output.Replace("\r", ""));
        }

        [Fact]
        public void ExCrashTestLocksAndUnlocksTheDocumentAndAVetoRefusesTheLock()
        {
            string output = WithDriver("ExCrashTest", "DRV_VETOLOCK", "ExCrashTest");
            Assert.Contains("DocumentLockModeWillChange, LockMode() NotLocked\n\nDocumentLockModeChanged, LockMode() Write\n", output);
            Assert.Contains("DocumentLockModeWillChange, LockMode() Write\n\nDocumentLockModeChanged, LockMode() NotLocked\n", output);
            Assert.Contains("DocumentLockModeChangeVetoed\nUnable to lock Drawing1.dwg for Write: Vetoed.", output);
            Assert.Contains("Error in command _ExCrashTest: Teigha.Runtime.Exception: eVetoed", output);
        }

        [Fact]
        public void ExOpenTestOpensTheDrawingItNamesWhereItExists()
        {
            // On Linux the Windows path is a plain file name in the host's working directory.
            string file = Path.Combine(HostRun.BinDir, @"F:\OsnapHell.dwg");
            string saved = TempFile(".dwg");
            try
            {
                HostRun.Host("(command \"circle\" \"2,2\" \"3\")", "SAVEAS " + saved);
                RunResult missing = HostRun.Host("NETLOAD DotNetExamples.dll", "ExOpenTest");
                Assert.Contains(@"File F:\OsnapHell.dwg does not exist.", missing.Output);
                File.Copy(saved, file, true);
                RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExOpenTest", "ExLoopDoc", "LIST");
                Assert.Contains(@"*" + file + ":", r.Output);
                Assert.Contains("Center=(2,2,0)", r.Output);
            }
            finally
            {
                File.Delete(file);
                File.Delete(saved);
            }
        }

        [Fact]
        public void ExDocWindowTitleChangesTheTitle()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExDocWindowTitle", "Plan", "ExDocWindowTitle", "");
            Assert.Contains("Enter new title for window <Drawing1.dwg>: Plan", r.Output);
            Assert.Contains("Enter new title for window <Plan>:", r.Output);
        }

        [Fact]
        public void ExDocWindowLocationMovesTheWindow()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExDocWindowLocation", "10", "20", "ExDocWindowLocation");
            Assert.Contains("Enter new location for window <X=0  Y=0>", r.Output);
            Assert.Contains("Enter new location for window <X=10  Y=20>", r.Output);
        }

        [Fact]
        public void ExDocWindowSizeResizesTheWindow()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExDocWindowSize", "300", "200", "ExDocWindowSize");
            Assert.Contains("Enter new size for window <W=800  H=600>", r.Output);
            Assert.Contains("Enter new size for window <W=300  H=200>", r.Output);
        }

        [Fact]
        public void ExDocXrefEventsPrintsTheXrefSubcommandEvents()
        {
            string xref = TempFile(".dwg"), overlay = TempFile(".dwg");
            try
            {
                File.WriteAllText(xref, "");
                File.WriteAllText(overlay, "");
                string name = Path.GetFileNameWithoutExtension(xref);
                RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExDocXrefEvents", "ExDocXrefEvents", "XREF Attach", xref, "XREF Unload", name, "XREF Reload", "*",
                    "XREF Path", name, "/tmp/other.dwg", "XREF Bind", name, "XREF Overlay", overlay, "XREF Detach", Path.GetFileNameWithoutExtension(overlay));
                string output = r.Output.Replace("\r", "");
                // Run twice, the command still reports each event once.
                Assert.Single(Regex.Matches(output, "XrefSubcommandAttachItem: Start "));
                Assert.Contains("XrefSubcommandAttachItem: Start " + xref + "\n", output);
                Assert.Contains("XrefSubcommandAttachItem: End " + xref + "\n", output);
                Assert.Contains("XrefSubcommandOverlayItem: StartItem " + overlay + "\n", output);
                Assert.Contains("XrefSubcommandOverlayItem: EndItem " + overlay + "\n", output);
                foreach (string item in new[] { "Unload", "Reload", "Path", "Bind", "Detach" })
                {
                    Assert.Matches("XrefSubcommand" + item + @"Item: StartItem [0-9A-F]+\n", output);
                    Assert.Matches("XrefSubcommand" + item + @"Item: EndItem [0-9A-F]+\n", output);
                }
            }
            finally
            {
                File.Delete(xref);
                File.Delete(overlay);
            }
        }

        [Fact]
        public void ExSaveDatabaseSavesWhereTheDialogSays()
        {
            string file = TempFile(".dxf");
            try
            {
                HostAnsweringWindow("Save As", file, "NETLOAD DotNetExamples.dll", "(command \"circle\" \"1,1\" \"2\")", "ExSaveDatabase");
                Assert.Contains("Center p:1,1,0", File.ReadAllText(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ExSaveSavesTheDrawingUnderItsName()
        {
            string file = TempFile(".dwg");
            try
            {
                RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExSave", "SAVEAS " + file, "(command \"circle\" \"4,4\" \"1\")", "ExSave");
                Assert.Contains("eNoFileName", r.Output);
                Assert.Contains("Center p:4,4,0", File.ReadAllText(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ExDocSaveAsSavesTheDocumentWhereTheDialogSays()
        {
            string file = TempFile(".dwg");
            try
            {
                RunResult r = HostAnsweringWindow("Save As", file, "NETLOAD DotNetExamples.dll", "(command \"circle\" \"6,6\" \"1\")", "ExDocSaveAs", "ExLoopDoc");
                Assert.Contains("*" + file + ":", r.Output);
                Assert.Contains("Center p:6,6,0", File.ReadAllText(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ExDocSaveAsksForANameOnceThenSavesInPlace()
        {
            string file = TempFile(".dwg");
            try
            {
                HostAnsweringWindow("Save As", file, "NETLOAD DotNetExamples.dll", "(command \"circle\" \"7,7\" \"1\")", "ExDocSave", "(command \"circle\" \"8,8\" \"1\")", "ExDocSave");
                string saved = File.ReadAllText(file);
                Assert.Contains("Center p:7,7,0", saved);
                Assert.Contains("Center p:8,8,0", saved);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ExDocComInterfaceDrawsACircleInTheViewAndZooms()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExDocComInterface", "LIST", "(getvar \"viewsize\")");
            Assert.Contains("CIRCLE  Center=(6.2224,4.5,0)  Normal=(0,0,1)  Radius=9", r.Output);
            Assert.Contains("(getvar \"viewsize\")\n18.0", r.Output.Replace("\r", ""));
        }

        [Fact]
        public void ExVetoDocCloseVetoesClosingTheBoundDocumentWithAMessageBox()
        {
            RunResult r = HostAnsweringWindow("^OK$", null, "NETLOAD DotNetExamples.dll", "ExVetoDocClose", "1", "CLOSE", "ExVetoDocClose", "0", "CLOSE");
            Assert.Contains("EVENT HANDLER: CloseAborted for document 'Drawing1.dwg'", r.Output);
            Assert.Contains("Drawing1.dwg stays open.", r.Output);
            Assert.Contains("EVENT HANDLER: CloseWillStart for document 'Drawing1.dwg'", r.Output);
            Assert.Contains("Closed Drawing1.dwg; the active document is Drawing2.dwg.", r.Output);
        }

        [Fact]
        public void ExPointMonitorShowsTheInputPointContextAsTooltip()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExPointMonitor", "1", "ExGetPoint", "1,2,3", "ExGetPoint", "4,5", "ExPointMonitor", "0", "ExGetPoint", "7,7");
            string output = r.Output.Replace("\r", "");
            Assert.Equal(2, Regex.Matches(output, "Tooltip:\nDotNetExamples :: InputPointContext").Count);
            Assert.Contains("Last point :\n(1,2,3)\n\nRaw point :\n(4,5,0)", output);
        }

        [Fact]
        public void PointMonitorFiresForItsOwnDocumentOnly()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExPointMonitor", "1", "NEW", "ExGetPoint", "1,1", "ExPointMonitor", "1", "ExGetPoint", "2,2",
                "SWITCH 1", "ExGetPoint", "3,3");
            string output = r.Output.Replace("\r", "");
            Assert.Equal(2, Regex.Matches(output, "Tooltip:").Count);
            Assert.Contains("Last point :\n(1,1,0)\n\nRaw point :\n(2,2,0)", output);
            Assert.Contains("Last point :\n(0,0,0)\n\nRaw point :\n(3,3,0)", output);
        }

        [Fact]
        public void ExIdleSubscribesAndUnsubscribesTheIdleHandler()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExIdle", "1", "ExHello", "ExIdle", "0", "ExIdle", "");
            Assert.DoesNotContain("Error", r.Output);
            Assert.Contains("Enter new value for Idle <1>: 0", r.Output);
            // While subscribed, the host went idle twice (before ExHello and before ExIdle).
            Assert.Contains("1 DotNetExamples::ExReactorEvent::Application_Idle : ", r.Output);
            Assert.Equal(2, Regex.Matches(r.Output, "Application_Idle : ").Count);
        }

        [Fact]
        public void DocumentManagerEventsFollowNewSwitchOpenAndCloseUntilUnsubscribed()
        {
            string output = WithDriver("NEW", "SWITCH 1", "SWITCH 1", "CLOSE", "DRV_DOCEVENTS", "NEW");
            Assert.Contains("DocumentCreateStarted\n\nDocumentCreated\n\nDocumentToBeDeactivated\n\n"
                + "DocumentToBeActivated\n\nDocumentBecameCurrent\n\nDocumentActivated Drawing2.dwg\nNew drawing Drawing2.dwg.", output);
            Assert.Single(Regex.Matches(output, "DocumentActivated Drawing1.dwg"));
            Assert.Contains("DocumentToBeDestroyed\n\nDocumentDestroyed\n\nDocumentToBeActivated\n", output);
            Assert.Single(Regex.Matches(output, "DocumentCreated\n"));
            // A file that is no drawing cancels the creation of its document.
            string file = Path.Combine(HostRun.BinDir, @"F:\OsnapHell.dwg");
            try
            {
                File.WriteAllText(file, "text");
                output = WithDriver("ExOpenTest");
                Assert.Contains("DocumentCreateStarted\n\nDocumentCreationCanceled\n", output);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void SettingTheImpliedSelectionRaisesTheDocumentsEvent()
        {
            string drawing = Path.GetFullPath(Path.Combine(HostRun.BinDir, "..", "tests", "Program.Tests", "Drawings", "prompts.dwg"));
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "OPEN " + drawing, "NETLOAD " + HostRun.Driver("DocumentDriver"), "DRV_DOCEVENTS", "ExSelByColor", "ExSelClosed", "ExSelWithSubentities",
                "DRV_DOCEVENTS", "ExSelClosed");
            string output = r.Output.Replace("\r", "");
            Assert.Equal(3, Regex.Matches(output, "\nImpliedSelectionChanged " + Regex.Escape(drawing) + "\n").Count);
            Assert.Contains("Selected 1 closed polyline(s).\nCommand:", output);
        }

        [Fact]
        public void KeysComeThroughUnchangedOnceTheFiltersAreRemoved()
        {
            // While a filter is on, the keys don't come through as typed (under Mono, its MSG throws).
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExStartCaps", "ExStartCatchingEscKey", "KEY hello", "ExStopCaps", "ExStopCatchingEscKey", "KEY hello");
            Assert.Single(Regex.Matches(r.Output, "Typed: hello"));
        }

        // The host's document commands the jobs rest on.

        [Fact]
        public void AnXrefSubcommandThatFindsNothingIsAborted()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExDocXrefEvents", "XREF Attach", "/no/such/file.dwg", "XREF Detach", "nothing", "XREF Q");
            string output = r.Output.Replace("\r", "");
            Assert.Contains("Cannot find the file /no/such/file.dwg.\n\nXrefSubcommandAttachItem: Aborted /no/such/file.dwg", output);
            Assert.Contains("No matching xref names found.\n\nXrefSubcommandDetachItem: Aborted 0", output);
            Assert.Contains("Invalid option keyword.", output);
        }
    }
}
