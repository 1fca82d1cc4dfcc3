// Jigs, dragging and annotation scales through the host. A drag takes one typed sample per line and
// an empty line accepts the last one. The annotation-scale windows are WPF, which doesn't run under
// Mono: the example's methods they rest on are called on Drawings/annotation.dwg (paper space
// current: 20 TEXT, 21 VIEWPORT, 22 LINE).
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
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

        // The example's annotation-scale methods that need no WPF window, called by Drivers/AnnotationScaleCalls.cs.txt.
        private static RunResult Annotation(params string[] lines)
        {
            string dll = HostRun.Driver("AnnotationScaleCalls");
            string drawing = Path.GetFullPath(Path.Combine(HostRun.BinDir, "..", "tests", "Program.Tests", "Drawings", "annotation.dwg"));
            return HostRun.Host(new[] { "OPEN " + drawing, "NETLOAD DotNetExamples.dll", "NETLOAD " + dll }.Concat(lines).ToArray());
        }

        [Fact]
        public void ScaleListIsSortedLeavesOutXrefScalesAndAddsAndRemovesByName()
        {
            RunResult r = Annotation("CALL_AddAnnotativeScale", "1:3", "1", "3", "CALL_AddAnnotativeScale", "1:3", "1", "6", "CALL_AddAnnotativeScale", "bad", "1", "0",
                "CALL_AddAnnotativeScale", "1:8_XREF", "1", "8", "CALL_RemoveAnnotativeScale", "1:4", "CALL_RemoveAnnotativeScale", "nosuch", "CALL_GetAnnotativeScales");
            string output = r.Output.Replace("\r", "");
            Assert.Contains("AddAnnotativeScale: 1:3 = 0.333333333333333\n", output);
            // A name that exists and a scale that can't be made give no scale.
            Assert.Equal(2, Regex.Matches(output, "AddAnnotativeScale: null").Count);
            Assert.Contains("AddAnnotativeScale: 1:8_XREF = 0.125", output);
            Assert.Contains("GetAnnotativeScales: 10:1 = 10, 4:1 = 4, 2:1 = 2, 1:1 = 1, 1:2 = 0.5, 1:3 = 0.333333333333333, 1:5 = 0.2, 1:10 = 0.1, 1:20 = 0.05, 1:50 = 0.02, 1:100 = 0.01\n", output);
        }

        [Fact]
        public void TextTurnsAnnotativeTakesScalesAndTheDrawingKeepsThem()
        {
            string saved = Path.Combine(Path.GetTempPath(), "jigtests-anno-" + Process.GetCurrentProcess().Id + ".dwg");
            RunResult r = Annotation("CALL_SetAnnotative", "20", "Y", "CALL_GetAnnotativeScaleListForEntity", "20", "CALL_SetAnnotativeScales", "20", "1:10,1:5",
                "CALL_SetAnnotative", "22", "Y", "CALL_GetAnnotativeScaleListForEntity", "22", "LIST", "SAVEAS " + saved,
                "OPEN " + saved, "CALL_GetAnnotativeScaleListForEntity", "20", "CALL_SetAnnotative", "20", "N", "CALL_GetAnnotativeScaleListForEntity", "20", "LIST");
            File.Delete(saved);
            string output = r.Output.Replace("\r", "");
            // Turned on, the text takes the current scale; given scales, it keeps those, the largest first. A line stays as it is.
            Assert.Contains("GetAnnotativeScaleListForEntity: 1:1 = 1\n", output);
            Assert.Contains("20  TEXT  Position=(1,2,0)  TextString=\"Note\"  Annotative=True", output);
            Assert.Contains("XData=[1001:\"AcadAnnotative\" 1000:\"AnnotativeData\" 1002:\"{\" 1070:1 1070:1 1002:\"}\"]", output);
            Assert.Contains("GetAnnotativeScaleListForEntity: null\n", output);
            Assert.Contains("22  LINE  StartPoint=(0,0,0)  EndPoint=(1,0,0)\n", output);
            Assert.Contains("Opened " + saved + ".\nCommand: CALL_GetAnnotativeScaleListForEntity\n\nEntity: 20\n\nGetAnnotativeScaleListForEntity: 1:5 = 0.2, 1:10 = 0.1\n", output);
            Assert.Contains("Annotative=False", output);
            Assert.Contains("1070:1 1070:0 1002:\"}\"]", output);
        }
    }
}
