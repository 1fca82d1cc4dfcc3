// The drawing jobs of the examples typed into the host, read back with LIST or a saved drawing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Program.Tests
{
    // The tests that close windows on the shared X display by title ("OK") run one at a time with the
    // other tests of this collection.
    [Collection("X display")]
    public class DrawingTests
    {
        private static readonly string TraceBoundaryDrawing = Path.GetFullPath(Path.Combine(HostRun.BinDir, "..", "tests", "Program.Tests", "Drawings", "TraceBoundary.dwg"));

        private static int Count(string output, string pattern) => Regex.Matches(output, pattern).Count;

        [Fact]
        public void ExDrawLineAddsOneLinePerAnsweredPoint()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExDrawLine", "0,0", "10,0", "oops", "10,5", "", "LIST");
            Assert.Contains("LINE  StartPoint=(0,0,0)  EndPoint=(10,0,0)", r.Output);
            Assert.Contains("LINE  StartPoint=(10,0,0)  EndPoint=(10,5,0)", r.Output);
            Assert.Contains("2 entities.", r.Output);
        }

        [Fact]
        public void ExDrawCircleFromStringsRunsCircle3P()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExDrawCircleFromStrings", "LIST");
            Assert.Contains("CIRCLE  Center=(9.5,5,0)  Normal=(0,0,1)  Radius=5.024937811", r.Output);
        }

        [Fact]
        public void ExDrawCircleFromPointsRunsCircle3P()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExDrawCircleFromPoints", "LIST");
            Assert.Contains("Specify first point on circle: 10,10,0", r.Output);
            Assert.Contains("CIRCLE  Center=(9.5,5,0)  Normal=(0,0,1)  Radius=5.024937811", r.Output);
        }

        [Fact]
        public void ExDrawCircleExceptionShowsTheErrorAndDrawsNothing()
        {
            RunResult r = HostRun.HostClosingWindow("^OK$", out int closed, "NETLOAD DotNetExamples.dll", "ExDrawCircleException", "LIST");
            Assert.Equal(1, closed);
            Assert.DoesNotContain("Specify center point", r.Output);
            Assert.Contains("0 entities.", r.Output);
        }

        [Fact]
        public void ExNetZoomFitsTheViewToTheExtents()
        {
            string file = Path.Combine(Path.GetTempPath(), "jdraw-zoom-" + Guid.NewGuid().ToString("N") + ".dwg");
            try
            {
                HostRun.Host("NETLOAD DotNetExamples.dll", "CIRCLE", "1,2", "5", "ExDrawLine", "0,0", "30,0", "", "ExNetZoom", "SAVEAS " + file);
                string saved = File.ReadAllText(file);
                Assert.Contains("HEADER VIEWCTR p:13,2,0", saved);
                Assert.Contains("HEADER VIEWSIZE d:10", saved);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void TraceBoundaryLispTestPassesOnItsDrawingAndFailsWithoutIt()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "OPEN " + TraceBoundaryDrawing, "(DotNet_UnitTest_TraceBoundary)");
            Assert.Contains("(DotNet_UnitTest_TraceBoundary)" + Environment.NewLine + "0" + Environment.NewLine, r.Output);
            // Only lines and polylines bound a region: around a circle there is none (1, plus 100 for the first seed).
            r = HostRun.Host("NETLOAD DotNetExamples.dll", "CIRCLE", "0,10", "3", "(DotNet_UnitTest_TraceBoundary)");
            Assert.Contains("(DotNet_UnitTest_TraceBoundary)" + Environment.NewLine + "101" + Environment.NewLine, r.Output);
        }

        [Fact]
        public void HatchFromPointAppendsTheBoundaryAndAnAssociativeSolidHatch()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "OPEN " + TraceBoundaryDrawing, "HatchFromPoint", "80,18", "HatchFromPoint", "200,200", "LIST");
            Match hatch = Regex.Match(r.Output, @"(\w+)  HATCH  .*PatternName=""SOLID""  Associative=True  Loops=\[(\w+)\]  LoopTypes=\[0\]  Area=605.119");
            Assert.True(hatch.Success, r.Output);
            Assert.Matches(hatch.Groups[2].Value + @"  LWPOLYLINE  Vertices=\(16 numbers\)  Elevation=0  Closed=True.*Reactors=\[" + hatch.Groups[1].Value + @"\]", r.Output);
            Assert.Equal(1, Count(r.Output, "  HATCH  "));
        }

        [Fact]
        public void BoundaryWithIslandsLeavesThemOutOfTheHatch()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "OPEN " + TraceBoundaryDrawing, "HatchFromPoint", "50,38", "LIST");
            // The frame (105 x 45) less the octagon and the triangle inside it.
            Assert.Matches(@"HATCH  .*Loops=\[\w+,\w+,\w+\]  LoopTypes=\[0,0,0\]  Area=4119.538", r.Output);
        }

        [Fact]
        public void ExFindInterferenceBetweenSolidsKeepsTheCommonPartInRed()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExFindInterferenceBetweenSolids", "LIST");
            Assert.Matches(@"3DSOLID  .*Origin=\(5,5,0\).*Volume=350  Color=7", r.Output);
            Assert.Matches(@"3DSOLID  .*Volume=1570\.\d+  Color=4", r.Output);
            // The box x 2.5..7.5, y 1.5..8.5, z -5..5 within the cylinder of radius 5: 40.41 (the cylinder has 128 sides).
            Match common = Regex.Match(r.Output, @"3DSOLID  .*Volume=(40\.\d+)  Color=1");
            Assert.True(common.Success, r.Output);
            Assert.InRange(double.Parse(common.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture), 40.3, 40.42);
        }

        private static readonly string BlocksDrawing = Path.GetFullPath(Path.Combine(HostRun.BinDir, "..", "tests", "Program.Tests", "Drawings", "Blocks.dwg"));

        [Fact]
        public void SetWidthStoresTheWidthAndRegistersTheApplicationOnce()
        {
            string file = Path.Combine(Path.GetTempPath(), "jdraw-width-" + Guid.NewGuid().ToString("N") + ".dwg");
            try
            {
                RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExDrawLine", "0,0", "10,0", "10,10", "", "CIRCLE", "0,0", "1",
                    "SetWidth", "ALL", "", "2", "SetWidth", "15", "", "-1", "", "LIST", "SAVEAS " + file);
                Assert.Contains("3 found, 1 filtered out, 2 total", r.Output);
                Assert.Contains("Value must be positive and nonzero.", r.Output);
                Assert.Matches(@"LINE  StartPoint=\(0,0,0\)  EndPoint=\(10,0,0\).*XData=\[1001:""LINE_OVERRULE"" 1040:2\]", r.Output);
                Assert.Matches(@"LINE  StartPoint=\(10,0,0\)  EndPoint=\(10,10,0\).*XData=\[1001:""LINE_OVERRULE"" 1040:2\]", r.Output);
                Assert.Single(Regex.Matches(File.ReadAllText(file), @"OBJECT \w+ APPID \w+\s+Name s:LINE_OVERRULE"));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void TloListsDrawsAndExplodesWideLinesThroughItsOverrules()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExDrawLine", "0,0", "10,0", "", "ExDrawLine", "0,5", "10,5", "", "SetWidth", "LAST", "", "2",
                "TLO", "LIST", "EXPLODE", "ALL", "", "LIST", "TLO", "REGEN");
            // The wide line draws as two lines and a circle; the other one as itself.
            Assert.Contains("Regenerating model: drawn 3 LINE, 1 CIRCLE.", r.Output);
            Assert.Contains("     Double Line:" + Environment.NewLine + "       Width: 2", r.Output);
            Assert.Single(Regex.Matches(r.Output, "Double Line:"));
            // A plain line cannot be exploded; the wide one becomes its two sides, without the width.
            Assert.Contains("1 was not able to be exploded.", r.Output);
            Assert.Contains("LINE  StartPoint=(0,4,0)  EndPoint=(10,4,0)  Layer=\"0\"  Color=256  Linetype=\"ByLayer\"  LineWeight=-1" + Environment.NewLine, r.Output);
            Assert.Contains("LINE  StartPoint=(0,6,0)  EndPoint=(10,6,0)  Layer=\"0\"  Color=256  Linetype=\"ByLayer\"  LineWeight=-1" + Environment.NewLine, r.Output);
            // Overruling off again: every entity draws as itself.
            Assert.Contains("Regenerating model: drawn 3 LINE.", r.Output);
        }

        [Fact]
        public void ExEditMTextAsksForTheNewContentsOfThePickedMText()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "OPEN " + BlocksDrawing, "ExEditMText", "1F", "20", "Hello world", "ExEditMText", "20", "", "LIST");
            Assert.Contains("Please, select MText.", r.Output);
            Assert.Contains("Enter new text <Hello>: Hello world", r.Output);
            Assert.Contains("Enter new text <Hello world>: ", r.Output);
            Assert.Contains("MTEXT  Location=(5,5,0)  Contents=\"Hello world\"", r.Output);
        }

        [Fact]
        public void ExAdvancedBlockReportsEachKindWithThePickedReferencesValues()
        {
            RunResult r = HostReadingMessageBoxes(out List<string> texts, "NETLOAD DotNetExamples.dll", "OPEN " + BlocksDrawing,
                "ExAdvancedBlock", "1F", "1D", "ExAdvancedBlock", "23", "ExAdvancedBlock", "1E", "ExHello");
            Assert.Contains("Select only a BLOCK.", r.Output);
            // The door's reference has its own width and the block's swing; the gate's has its own values.
            Assert.Equal(new[] { "Dynamic block selected", "1.2", "Left", "Advanced block selected", "4.5", "3", "Static block selected" }, texts);
            Assert.Contains("Hello from DotNetExamples!", r.Output);
        }

        [Fact]
        public void ExCreateBlockImageSavesOneImagePerBlockReference()
        {
            string[] images = { Path.Combine(HostRun.BinDir, "Door_14.bmp"), Path.Combine(HostRun.BinDir, "Window_15.bmp"), Path.Combine(HostRun.BinDir, "Gate_21.bmp") };
            try
            {
                RunResult r = HostRun.HostClosingWindow("Save Block Image", out int closed, "NETLOAD DotNetExamples.dll", "OPEN " + BlocksDrawing,
                    "ExCreateBlockImage", "1F", "", "ExCreateBlockImage", "ALL", "");
                Assert.Contains("1 found, 1 filtered out, 0 total", r.Output);
                Assert.Equal(3, closed);
                foreach (string image in images)
                {
                    // A bitmap file, 100 by 100.
                    byte[] bytes = File.ReadAllBytes(image);
                    Assert.Equal("BM", System.Text.Encoding.ASCII.GetString(bytes, 0, 2));
                    Assert.Equal(100, BitConverter.ToInt32(bytes, 18));
                    Assert.Equal(100, Math.Abs(BitConverter.ToInt32(bytes, 22)));
                }
            }
            finally
            {
                Array.ForEach(images, File.Delete);
            }
        }

        [Fact]
        public void ExSelectionThumbnailShowsTheImageInAModalForm()
        {
            RunResult r = HostClosingForm("^ExSelectionThumbnail$", out int closed, "NETLOAD DotNetExamples.dll", "OPEN " + BlocksDrawing,
                "ExSelectionThumbnail", "", "ExSelectionThumbnail", "ALL", "", "ExHello");
            Assert.Equal(1, closed);
            Assert.Contains("5 found, 5 total", r.Output);
            Assert.Contains("Hello from DotNetExamples!", r.Output);
        }

        // A form without buttons closes as a window manager would close it.
        private static RunResult HostClosingForm(string title, out int closed, params string[] lines)
        {
            int count = 0;
            RunResult r = HostRun.HostWithWindows("--onlyvisible --name \"" + title + "\"", 60, window => { WindowTests.CloseWindow(window); count++; }, lines);
            closed = count;
            return r;
        }

        // Runs the host and reads each message box as it shows: Ctrl+C puts its caption, text and
        // buttons on the clipboard between dashed lines; Return closes it.
        private static RunResult HostReadingMessageBoxes(out List<string> texts, params string[] lines)
        {
            var read = new List<string>();
            RunResult r = HostRun.HostWithWindows("--onlyvisible --name \"^OK$\"", 60, window =>
            {
                read.Add(WindowTests.CopiedText(window).Split('\n')[3].Trim());
                HostRun.Xdotool("key --window " + window + " Return");
            }, lines);
            texts = read;
            return r;
        }
    }
}
