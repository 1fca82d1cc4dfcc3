// The application's windows, dialogs, palettes and automation, through the host.
// The Windows Forms jobs open real windows: they need a display (xvfb-run) and xdotool, which finds
// the windows and clicks their buttons; a window is closed as a window manager would (WM_DELETE_WINDOW).
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Program.Tests
{
    public class WindowTests
    {
        [Fact]
        public void RegisteredCircleMenuIsShownAndRunsThePickedItem()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExRegisterContextMenu", "CONTEXTMENU CIRCLE", "2", "CONTEXTMENU AcDbCircle", "4",
                "CONTEXTMENU LINE", "CONTEXTMENU CIRCLE", "1");
            Assert.Contains("  1 Test 1 submenu >\n    2 Test 1-1\n    3 Test 1-2\n  4 Test 2", r.Output.Replace("\r", ""));
            Assert.Contains("Item number: 2\n\nTest 1-1", r.Output.Replace("\r", ""));
            Assert.Contains("Item number: 4\n\nTest 2", r.Output.Replace("\r", ""));
            Assert.Contains("No context menu for LINE.", r.Output);
            // A submenu's own number runs nothing.
            Assert.Contains("Item number: 1\nNo such item.", r.Output.Replace("\r", ""));
        }

        [Fact]
        public void UnregisteredCircleMenuIsGone()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExUnregisterContextMenu", "ExRegisterContextMenu", "ExRegisterContextMenu", "ExUnregisterContextMenu",
                "CONTEXTMENU CIRCLE");
            Assert.DoesNotContain("Error in command", r.Output);
            Assert.Contains("No context menu for CIRCLE.", r.Output);
        }

        [Fact]
        public void StatusBarListsItsPanesAndMarksTheCoordinates()
        {
            // The coordinates: the last point given in the active document.
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExGetPoint", "5,6", "ExGetPoint", "abc", "ExStatusBarCheck", "NEW", "ExGetPoint", "1.5,2,3",
                "ExStatusBarCheck", "SWITCH 1", "ExStatusBarCheck");
            Assert.Contains("Pane count = 9", r.Output);
            Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(r.Output, "Pane 1/9 \"5.0000, 6.0000, 0.0000\" style = 0 << coordinates").Count);
            Assert.Contains("Pane 1/9 \"1.5000, 2.0000, 3.0000\" style = 0 << coordinates", r.Output);
            Assert.Contains("Pane 2/9 \"SNAP\" style = 0\n", r.Output.Replace("\r", ""));
        }

        [Fact]
        public void PrinterStyleSheetDirIsTheHostsPlotStyleFolder()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExPrinterStyleSheetDir");
            Assert.Contains("PrinterStyleSheetDir is \"" + Path.Combine(HostRun.BinDir, "PlotStyles") + "\"", r.Output);
        }

        [Fact]
        public void LinetypeDialogStartsFromTheCurrentLinetype()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExLinetypeDialog", "Dashed", "Continuous", "ExLinetypeDialog", "", "ExLinetypeDialog", "ESC");
            string output = r.Output.Replace("\r", "");
            Assert.Contains("Linetype <ByLayer>: Dashed\nNo such linetype.\nLinetype <ByLayer>: Continuous\n\nSelected linetype Id: ", output);
            // An empty answer keeps the preset; ESC cancels.
            Assert.Equal(2, output.Split(new[] { "Selected linetype Id: " }, StringSplitOptions.None).Length - 1);
            Assert.Contains("Linetype <ByLayer>: ESC\n\nDialog canceled.", output);
        }

        [Fact]
        public void LineWeightDialogStartsFromTheCurrentLineWeight()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExLineWeightDialog", "thick", "24", "25", "ExLineWeightDialog", "ByBlock", "ExLineWeightDialog", "*Cancel*");
            string output = r.Output.Replace("\r", "");
            Assert.Contains("<ByLayer>: thick\nNot a lineweight.", output);
            Assert.Contains("<ByLayer>: 24\nNot a lineweight.", output);
            Assert.Contains("Selected LineWeight: 25", output);
            Assert.Contains("Selected LineWeight: -2", output);
            Assert.Contains("<ByLayer>: *Cancel*\n\nDialog canceled.", output);
        }

        [Fact]
        public void ColorDialogStartsFromTheCurrentColor()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExColorDialog", "1", "ExColorDialog", "300", "10,20,30", "ExColorDialog", "", "ExColorDialog", "esc");
            string output = r.Output.Replace("\r", "");
            Assert.Contains("<BYLAYER>: 1\n\nSelected color: 1", output);
            Assert.Contains("<BYLAYER>: 300\nNot a colour.", output);
            Assert.Contains("Selected color: 10,20,30", output);
            Assert.Contains("Selected color: BYLAYER", output);
            Assert.Contains("<BYLAYER>: esc\n\nDialog canceled.", output);
        }

        [Fact]
        public void OpenFileDialogAddsTheDefaultExtensionAndNeedsAnExistingFile()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExOpenFileDialog", "my drawing", "../tests/Program.Tests/Drawings/TraceBoundary",
                "ExOpenFileDialog", "", "ExOpenFileDialog", "ESC");
            string output = r.Output.Replace("\r", "");
            Assert.Contains("Title: my drawing\nFile not found: my drawing.dwg\nTitle: ", output);
            Assert.Contains("Selected Files:\n  ../tests/Program.Tests/Drawings/TraceBoundary.dwg", output);
            Assert.Contains("Title: \n\nDialog canceled.", output);
            Assert.Contains("Title: ESC\n\nDialog canceled.", output);
        }

        [Fact]
        public void SaveFileDialogAllowsAnyExtension()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExSaveFileDialog", "out.txt", "ExSaveFileDialog", "plan", "ExSaveFileDialog", "*Cancel*");
            Assert.Contains("Selected File: out.txt", r.Output);
            Assert.Contains("Selected File: plan\n", r.Output.Replace("\r", ""));
            Assert.Contains("Title: *Cancel*\n\nDialog canceled.", r.Output.Replace("\r", ""));
        }

        [Fact]
        public void ComInterfacePromptsOnTheCommandLine()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExComInterface");
            Assert.Contains("\nThis message is printed from .NET command via COM interface\n", r.Output.Replace("\r", ""));
        }

        [Fact]
        public void MainWindowTitleIsShownInAMessageBox()
        {
            using (var host = new LiveHost())
            {
                host.Send("NETLOAD DotNetExamples.dll");
                host.Send("ExNetTestMainWindow");
                // Ctrl+C copies the message box's text; its OK button ends the command.
                string box = FindWindow("^OK$");
                string text = CopiedText(box);
                Xdo("mousemove --window " + box + " 40 11 click 1");
                Assert.Contains("\nLanlaZa - [Drawing1.dwg]\n", text.Replace("\r", ""));
                host.Send("ExComInterface");
                host.WaitFor("via COM interface");
            }
        }

        [Fact]
        public void FormRetryPicksAnEntityReopensAndClosingEndsIt()
        {
            using (var host = new LiveHost())
            {
                string form = ShowExFormOverALine(host);
                // "Select Entity (closing dialog)" closes with Retry: the command prompts, then shows the form again.
                Xdo("mousemove --window " + form + " 120 25 click 1");
                host.Send("14");
                Thread.Sleep(1500);
                // The form shows again; closing it ends the command, and the next one runs.
                CloseWindow(FindWindow("ExWindowForm"));
                host.Send("ExComInterface");
                host.WaitFor("via COM interface");
                Assert.Contains("Select Entity: 14", host.Output);
                Assert.Single(Regex.Matches(host.Output, "Select Entity"));
                Assert.DoesNotContain("Error in command", host.Output);
            }
        }

        [Fact]
        public void FormHidingButtonPicksAndTheFormStaysModal()
        {
            using (var host = new LiveHost())
            {
                string form = ShowExFormOverALine(host);
                // "Select Entity (hiding dialog)" hides the form for the pick and shows it again, still modal:
                // the next command waits until the form closes.
                Xdo("mousemove --window " + form + " 120 86 click 1");
                host.Send("14");
                host.Send("ExHello");
                Assert.Equal(form, FindWindow("ExWindowForm"));
                Assert.Contains("Select Entity hiding dialog: 14", host.Output);
                Assert.DoesNotContain("Hello from", host.Output);
                CloseWindow(form);
                host.WaitFor("Hello from DotNetExamples!");
            }
        }

        [Fact]
        public void PaletteAppliesAndAsksBeforeClosing()
        {
            using (var host = new LiveHost())
            {
                host.Send("NETLOAD DotNetExamples.dll");
                host.Send("ExPaletteSet");
                string palette = FindWindow("Palette Set Example");
                // Docked left: at the screen's left edge.
                Assert.Contains("Position: 0,0", Xdo("getwindowgeometry " + palette));
                Xdo("mousemove --window " + palette + " 121 372 click 1");
                host.WaitFor("Palette settings applied.");
                // No vetoes the close; Yes hides the palette and tells its Close handler.
                CloseWindow(palette);
                Xdo("mousemove --window " + FindWindow("Confirm") + " 150 50 click 1");
                Thread.Sleep(1000);
                Assert.Contains(palette, Xdo("search --onlyvisible --name \"Palette Set Example\""));
                CloseWindow(palette);
                Xdo("mousemove --window " + FindWindow("Confirm") + " 57 50 click 1");
                host.WaitFor("PaletteSet closed");
                Assert.Equal("", Xdo("search --onlyvisible --name \"Palette Set Example\"").Trim());
                // The next run shows it again.
                host.Send("ExPaletteSet");
                Assert.Equal(palette, FindWindow("Palette Set Example"));
                // The web tab shows its page's address, in the middle of the page.
                Assert.Equal(0, DarkPixels(10, 390, 280, 25));
                Xdo("mousemove --window " + palette + " 205 30 click 1");
                Thread.Sleep(1000);
                Assert.True(DarkPixels(10, 390, 280, 25) > 0);
            }
        }

        // Draws the line 14 from (0,0) to (10,10), then shows ExForm; returns the form's window.
        private static string ShowExFormOverALine(LiveHost host)
        {
            host.Send("NETLOAD DotNetExamples.dll");
            host.Send("ExDrawLine");
            host.Send("0,0");
            host.Send("10,10");
            host.Send("");
            host.Send("ExForm");
            return FindWindow("ExWindowForm");
        }

        // The window of that name once it shows (and has had a moment to draw itself).
        private static string FindWindow(string name)
        {
            string window = Xdo("search --sync --onlyvisible --name \"" + name + "\"").Trim().Split('\n')[0];
            Thread.Sleep(1000);
            return window;
        }

        // The dark pixels (text on a light page) of that area of the screen.
        private static int DarkPixels(int x, int y, int width, int height)
        {
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            IntPtr image = XGetImage(display, XDefaultRootWindow(display), x, y, (uint)width, (uint)height, new IntPtr(-1), 2);
            int dark = 0;
            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    long pixel = (long)XGetPixel(image, i, j);
                    dark += (pixel & 0xFF) + (pixel >> 8 & 0xFF) + (pixel >> 16 & 0xFF) < 300 ? 1 : 0;
                }
            }
            XDestroyImage(image);
            XCloseDisplay(display);
            return dark;
        }

        private static string Xdo(string arguments) => HostRun.Xdotool(arguments);

        // Ctrl+C in that window, and the text that it puts on the clipboard (emptied first), read in the
        // test's own process within 10 seconds.
        internal static string CopiedText(string window)
        {
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            XSetSelectionOwner(display, XInternAtom(display, "CLIPBOARD", false), IntPtr.Zero, IntPtr.Zero);
            XCloseDisplay(display);
            Xdo("key --window " + window + " ctrl+c");
            string text = "";
            var reader = new Thread(() =>
            {
                while ((text = System.Windows.Forms.Clipboard.GetText()) == "")
                {
                    Thread.Sleep(100);
                }
            }) { IsBackground = true };
            reader.Start();
            Assert.True(reader.Join(10000), "The clipboard gave no text within 10 s.");
            return text;
        }

        // Asks a window to close, as a window manager's close button does.
        internal static void CloseWindow(string window)
        {
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            var e = new XClientMessageEvent
            {
                type = 33,
                window = new IntPtr(long.Parse(window)),
                message_type = XInternAtom(display, "WM_PROTOCOLS", false),
                format = 32,
                data0 = XInternAtom(display, "WM_DELETE_WINDOW", false),
            };
            XSendEvent(display, e.window, false, IntPtr.Zero, ref e);
            XFlush(display);
            XCloseDisplay(display);
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct XClientMessageEvent
        {
            public int type;
            public IntPtr serial;
            public int send_event;
            public IntPtr display;
            public IntPtr window;
            public IntPtr message_type;
            public int format;
            public IntPtr data0, data1, data2, data3, data4;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public IntPtr[] pad;
        }

        [DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")]
        private static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport("libX11.so.6")]
        private static extern int XSetSelectionOwner(IntPtr display, IntPtr selection, IntPtr owner, IntPtr time);
        [DllImport("libX11.so.6")]
        private static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr mask, ref XClientMessageEvent e);
        [DllImport("libX11.so.6")]
        private static extern int XFlush(IntPtr display);
        [DllImport("libX11.so.6")]
        private static extern int XCloseDisplay(IntPtr display);
        [DllImport("libX11.so.6")]
        private static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11.so.6")]
        private static extern IntPtr XGetImage(IntPtr display, IntPtr drawable, int x, int y, uint width, uint height, IntPtr planeMask, int format);
        [DllImport("libX11.so.6")]
        private static extern IntPtr XGetPixel(IntPtr image, int x, int y);
        [DllImport("libX11.so.6")]
        private static extern int XDestroyImage(IntPtr image);

        // The host as a process that is typed into line by line while its windows are open.
        private sealed class LiveHost : IDisposable
        {
            private readonly Process m_process;
            private readonly StringBuilder m_output = new StringBuilder();

            public LiveHost()
            {
                m_process = HostRun.Start("Host.exe", "");
                m_process.OutputDataReceived += (s, e) => { lock (m_output) m_output.Append(e.Data).Append('\n'); };
                m_process.ErrorDataReceived += (s, e) => { lock (m_output) m_output.Append(e.Data).Append('\n'); };
                m_process.BeginOutputReadLine();
                m_process.BeginErrorReadLine();
            }

            public string Output
            {
                get { lock (m_output) return m_output.ToString(); }
            }

            public void Send(string line)
            {
                m_process.StandardInput.WriteLine(line);
                m_process.StandardInput.Flush();
                Thread.Sleep(300);
            }

            // Waits for text that a whole line holds (the output is read a line at a time).
            public void WaitFor(string text)
            {
                for (int i = 0; i < 200 && !Output.Contains(text); i++)
                {
                    Thread.Sleep(100);
                }
                Assert.Contains(text, Output);
            }

            public void Kill()
            {
                m_process.Kill();
                Assert.True(m_process.WaitForExit(10000), "The killed host did not end within 10 s.");
            }

            public void Dispose()
            {
                if (m_process.HasExited)
                {
                    return;
                }
                m_process.StandardInput.Close();
                if (!m_process.WaitForExit(20000))
                {
                    m_process.Kill();
                    throw new TimeoutException("The host did not end within 20 s of the end of its input: " + Output);
                }
            }
        }
    }
}
