// The plot jobs (ExPlot.cs) through the host, on drawings saved in a folder of their own.
using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Program.Tests
{
    public class PlotTests
    {
        private static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "plot-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        // Two lines, 100 x 50 drawing units, saved as plot.dwg in the folder, then the commands.
        private static RunResult PlotTwoLines(string dir, params string[] commands)
        {
            string[] lines = { "NETLOAD DotNetExamples.dll", "ExDrawLine", "0,0", "100,0", "100,50", "", "SAVEAS " + Path.Combine(dir, "plot.dwg") };
            string[] all = new string[lines.Length + commands.Length];
            lines.CopyTo(all, 0);
            commands.CopyTo(all, lines.Length);
            return HostRun.Host(all);
        }

        [Fact]
        public void ListAllMediasListsTheChosenDevicesMediaInMillimetres()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "SAVEAS " + Path.Combine(NewFolder(), "media.dwg"), "ExListAllMedias", "2");
            Assert.Contains("2: DWG to PDF.pc3", r.Output);
            Assert.Contains("3: Bullzip PDF Printer", r.Output);
            Assert.Contains("Medias for DWG to PDF.pc3:", r.Output);
            Assert.Contains("--> Name: ISO A3 (420.00 x 297.00 MM), ID: ISO_A3_(420.00_x_297.00_MM): Paper Width=420mm, Paper Height=297mm", r.Output);
            Assert.Contains("Margins: Left=17.79mm, Right=17.79mm, Top=5.79mm, Bottom=5.79mm", r.Output);
            Assert.Equal(4, Regex.Matches(r.Output, "--> Name: ").Count);
        }

        [Fact]
        public void PlotToFileWritesAPdfOfTheEntitiesNextToTheDrawing()
        {
            string dir = NewFolder();
            RunResult r = PlotTwoLines(dir, "ExPlotToFile");
            string pdf = Path.Combine(dir, "TestPrint.pdf");
            Assert.Contains("Plotted Model to " + pdf, r.Output);
            string text = File.ReadAllText(pdf);
            Assert.StartsWith("%PDF-1.4", text);
            // ISO A3 landscape in points; the 100 x 50 lines fill the printable width and are centred in its height.
            Assert.Contains("/MediaBox [0 0 1190.551 841.89]", text);
            Assert.Equal(2, Regex.Matches(text, " l S").Count);
            Assert.Contains("50.428 148.521 m 1140.123 148.521 l S", text);
        }

        [Fact]
        public void PlotToDeviceSaysWhatTheDeviceWouldPlotAndWritesNoFile()
        {
            string dir = NewFolder();
            RunResult r = PlotTwoLines(dir, "ExPlotToDevice");
            Assert.Contains("Plot TestPrint sent to Bullzip PDF Printer: layout Model on Bullzip PDF Printer, A4 (210 x 297 mm), 2 LINE, scaled to fit", r.Output);
            Assert.Contains("style sheet Braratia.ctb", r.Output);
            Assert.Empty(Directory.GetFiles(dir, "TestPrint*"));
        }

        [Fact]
        public void PlotPreviewNamesTheDrawingAndWhatItShows()
        {
            string dir = NewFolder();
            RunResult r = PlotTwoLines(dir, "ExPlotPreview");
            Assert.Contains("Plot preview of " + Path.Combine(dir, "plot.dwg") + ": layout Model on Bullzip PDF Printer, A4 (210 x 297 mm), 2 LINE", r.Output);
        }

        [Fact]
        public void DeviceNumberOutsideTheListListsNoMedia()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExListAllMedias", "7", "ExListAllMedias", "0");
            Assert.Equal(2, Regex.Matches(r.Output, "1: None").Count);
            Assert.DoesNotContain("Medias for", r.Output);
            Assert.Equal(0, r.ExitCode);
        }

        [Fact]
        public void EmptyDrawingPlotsAnEmptyPage()
        {
            string dir = NewFolder();
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "SAVEAS " + Path.Combine(dir, "empty.dwg"), "ExPlotToFile", "ExPlotToDevice");
            string text = File.ReadAllText(Path.Combine(dir, "TestPrint.pdf"));
            Assert.Contains("/MediaBox [0 0 1190.551 841.89]", text);
            Assert.DoesNotContain(" l S", text);
            Assert.Contains("A4 (210 x 297 mm), no entities, nothing to draw", r.Output);
        }
    }
}
