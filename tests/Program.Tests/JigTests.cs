// Jigs, dragging and annotation scales through the host. A drag takes one typed sample per line and
// an empty line accepts the last one. The annotation-scale windows are WPF, which doesn't run under
// Mono: Drivers/AnnotationDriver.cs.txt, compiled here with mcs, calls the API as they do, on
// Drawings/annotation.dwg (paper space current: 20 TEXT, 21 VIEWPORT, 22 LINE).
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Program.Tests
{
    public class JigTests
    {
        private const string TwoLines = "ExDrawLine\n0,0\n10,0\n10,10\n";

        [Fact]
        public void JigPointMovesTheCircleToTheLastSample()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExJigPoint", "5", "1,2,0", "abc", "3,4", "");
            Assert.Contains("Invalid input.", r.Output);
            Assert.Contains("Result: (3,4,0)", r.Output);
        }

        [Fact]
        public void JigAngleTakesDegreesAndEndsOnTheLastSample()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExJigAngle", "10", "0,0", "90", "180", "");
            Assert.Contains("Result: 3.14159265358979", r.Output);
        }

        [Fact]
        public void JigDistanceAcceptsTheLastSampleOrTheDefault()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExJigDistance", "1,1", "3", "7", "", "ExJigDistance", "1,1", "");
            Assert.Contains("Test DistanceJig <4000.0000>: ", r.Output);
            Assert.Contains("Result: 7", r.Output);
            Assert.Contains("Result: 4000", r.Output);
        }

        [Fact]
        public void DrawJigMovesTheSelectionByTheLastSample()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", TwoLines, "ExDrawJig", "14", "", "10,5", "0,0", "3,3", "", "LIST");
            Assert.Contains("14  LINE  StartPoint=(-7,-2,0)  EndPoint=(3,-2,0)", r.Output);
            Assert.Contains("15  LINE  StartPoint=(10,0,0)  EndPoint=(10,10,0)", r.Output);
        }

        [Fact]
        public void DrawJigAndDraggingTakeTheirPointsInTheDrawingsUcs()
        {
            // The UCS turned a quarter turn about (10,20,0): its X is the world's Y.
            string drawing = HostRun.DrawingWithHeader("UCSORG p:10,20,0", "UCSXDIR p:0,1,0", "UCSYDIR p:-1,0,0");
            try
            {
                RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "OPEN " + drawing, "ExDrawLine", "0,0", "10,0", "", "ExDrawJig", "14", "", "0,0", "2,0", "", "LIST",
                    "ExDragging", "14", "", "0,0", "0,3", "", "LIST");
                Assert.Contains("14  LINE  StartPoint=(0,2,0)  EndPoint=(10,2,0)", r.Output);
                Assert.Contains("14  LINE  StartPoint=(-3,2,0)  EndPoint=(7,2,0)", r.Output);
            }
            finally
            {
                File.Delete(drawing);
            }
        }

        [Fact]
        public void DraggingMovesTheSelectionAndACancelLeavesIt()
        {
            string blocks = Path.GetFullPath(Path.Combine(HostRun.BinDir, "..", "tests", "Program.Tests", "Drawings", "Blocks.dwg"));
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "OPEN " + blocks, "CIRCLE", "1,2", "3", "ExDragging", "1E 24", "", "0,0", "5,5", "xyz", "20,5", "", "LIST",
                "ExDragging", "24", "", "0,0", "1,1");
            Assert.Contains("Invalid point.", r.Output);
            // A move keeps the reference's scale and rotation and the circle's radius.
            Assert.Contains("1E  INSERT  BlockTableRecord=15  Position=(40,5,0)  Scale=(2,2,2)  Rotation=0.5  ", r.Output);
            Assert.Contains("24  CIRCLE  Center=(21,7,0)  Normal=(0,0,1)  Radius=3  ", r.Output);
        }

        internal static string Driver(string name = "AnnotationDriver")
        {
            string root = Path.Combine(HostRun.BinDir, "..");
            string dir = Path.Combine(Path.GetTempPath(), "jigtests-" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(dir);
            string dll = Path.Combine(dir, name + ".dll");
            string src = Path.Combine(dir, name + ".cs");
            File.Copy(Path.Combine(root, "tests", "Program.Tests", "Drivers", name + ".cs.txt"), src, true);
            string refs = string.Join(" ", new[] { "Teigha", "LanlaZaCore", "LanlaZa", "DotNetExamples" }.Select(n => "-r:\"" + Path.Combine(HostRun.BinDir, n + ".dll") + "\""));
            using (Process mcs = Process.Start(new ProcessStartInfo("mcs", "-nologo -target:library -out:\"" + dll + "\" " + refs + " \"" + src + "\"") { UseShellExecute = false }))
            {
                mcs.WaitForExit();
                Assert.Equal(0, mcs.ExitCode);
            }
            return dll;
        }

        private static RunResult Annotation(params string[] lines)
        {
            string drawing = Path.GetFullPath(Path.Combine(HostRun.BinDir, "..", "tests", "Program.Tests", "Drawings", "annotation.dwg"));
            return HostRun.Host(new[] { "OPEN " + drawing, "NETLOAD DotNetExamples.dll", "NETLOAD " + Driver() }.Concat(lines).ToArray());
        }

        [Fact]
        public void ScaleListAddsRefusesRemovesAndSetsTheCurrentScale()
        {
            RunResult r = Annotation("DRV_ANNOLIST", "DRV_ANNOADD", "1:3", "1", "3", "DRV_ANNOADD", "1:3", "1", "6", "DRV_ANNOADD", "bad", "1", "0",
                "DRV_ANNOCURRENT", "1:2", "DRV_ANNOREMOVE", "1:2", "DRV_ANNOREMOVE", "1:4", "DRV_ANNORENAME", "1:3", "1:2", "DRV_ANNORENAME", "1:3", "1:6", "DRV_ANNOLIST");
            Assert.Contains("1:4 = 0.25", r.Output);
            Assert.Contains("Current: 1:1", r.Output);
            Assert.Contains("Added 1:3 = 0.333333333333333", r.Output);
            Assert.Contains("The name exists.", r.Output);
            Assert.Contains("Was not able to create the annotative scale.", r.Output);
            Assert.Contains("1:2 is kept.", r.Output);
            Assert.Contains("1:4 removed.", r.Output);
            Assert.Contains("1:2 = 0.5\n1:6 = 0.333333333333333\n1:5 = 0.2", r.Output.Replace("\r", ""));
            Assert.Contains("Current: 1:2", r.Output);
        }

        [Fact]
        public void TextTakesScalesViewportTakesOneAndTheDrawingKeepsThem()
        {
            string saved = Path.Combine(Path.GetTempPath(), "jigtests-anno-" + Process.GetCurrentProcess().Id + ".dwg");
            RunResult r = Annotation("DRV_ANNOCURRENT", "1:2", "DRV_ANNOTEXT", "20", "Y", "", "DRV_ANNOTEXT", "20", "Y", "1:5,1:10",
                "DRV_ANNOTEXT", "22", "Y", "", "DRV_ANNOVPORT", "21", "1:10", "SAVEAS " + saved,
                "OPEN " + saved, "DRV_ANNOTEXT", "20", "Y", "", "DRV_ANNOVPORT", "21", "1:5", "DRV_ANNOTEXT", "20", "N", "");
            Assert.Contains("Annotative: True\nContexts: 1:2\n", r.Output.Replace("\r", ""));
            Assert.Contains("Annotative: True\nContexts: 1:5,1:10\n", r.Output.Replace("\r", ""));
            Assert.Contains("Annotative: NotApplicable\nContexts: none", r.Output.Replace("\r", ""));
            Assert.Contains("Was: 1:2\nNow: 1:10 0.1", r.Output.Replace("\r", ""));
            Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(r.Output.Replace("\r", ""), "Contexts: 1:5,1:10\n").Count);
            Assert.Contains("Was: 1:10\nNow: 1:5 0.2", r.Output.Replace("\r", ""));
            Assert.Contains("Annotative: False\nContexts: none", r.Output.Replace("\r", ""));
        }
    }
}
