// The prompt jobs through the host: prompts, prompt events, Lisp functions, and the checks
// the prompt classes make. Drawings/prompts.dwg holds the entities to pick: 14 LINE, 15 LINE (colour 3),
// 16 TEXT, 17 MTEXT, 18 CIRCLE (colour 3, centre 20,0 radius 5), 19 closed LWPOLYLINE, 1A INSERT with an attribute.
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Program.Tests
{
    public class PromptTests
    {
        private static readonly string Drawing = "OPEN " + Path.GetFullPath(Path.Combine(HostRun.BinDir, "..", "tests", "Program.Tests", "Drawings", "prompts.dwg"));

        // Drawings/Blocks.dwg: 1D INSERT of Door (at 10,10: 16-19 LINE, 1A CIRCLE centre 0.8,1), 1E INSERT of Window
        // (at 20,0, scale 2, rotation 0.5: 1B LWPOLYLINE, 1C LINE from 1,0), 1F LINE, 20 MTEXT, 23 INSERT of Gate (the last).
        private static readonly string Blocks = "OPEN " + Path.GetFullPath(Path.Combine(HostRun.BinDir, "..", "tests", "Program.Tests", "Drawings", "Blocks.dwg"));

        private static string Run(params string[] lines)
        {
            RunResult r = HostRun.Host(new[] { "NETLOAD DotNetExamples.dll", Drawing }.Concat(lines).ToArray());
            Assert.DoesNotContain("Error in command", r.Output);
            Assert.DoesNotContain("; error:", r.Output);
            return r.Output;
        }

        [Theory]
        [InlineData("ExGetPoint|1,2", "Value: (1,2,0)")]
        [InlineData("ExGetCorner|0,0|5,5", "Value: (5,5,0)")]
        [InlineData("ExGetCorner|1,1|@2,-1", "Value: (3,0,0)")]
        [InlineData("ExGetDistance|4", "Distance = 4")]
        [InlineData("ExGetAngle|180", "Value: 3.14159265358979")]
        [InlineData("ExGetDouble|2.5", "Value: 2.5")]
        [InlineData("ExGetInteger|7", "Value: 7")]
        [InlineData("ExGetString|a b", "Value: a b")]
        [InlineData("ExGetKeywords|bbb|Eee", "Keyword Bbb\nType Keyword [Aaa/Bbb/Ccc/Ddd/Eee]: Eee\n\nKeyword Eee")]
        [InlineData("ExGetText|16", "DfxName: TEXT \nName: AcDbText")]
        [InlineData("ExSnap|5,1", "Point: (5,0,0)")]
        [InlineData("ExDetailSelection|16 17|", "Following Entities selected (2):")]
        [InlineData("ExNestedEntity|18", ": CIRCLE \n  PickedPoint: (20,0,0)")]
        [InlineData("ExGetFileNameForOpen|prompts.dwg", "Dialog Caption [Drawing (*.dwg), Design Web Format (*.dwf), All files (*.*)]")]
        [InlineData("ExGetFileNameForSave|out", "Dialog Caption [Drawing (*.dwg), Design Web Format (*.dwf), All files (*.*)]")]
        public void PromptJob(string lines, string expected)
        {
            string[] answers = lines.Split('|');
            if (answers[0] == "ExGetFileNameForOpen")
            {
                answers[1] = Path.Combine(HostRun.BinDir, "..", "tests", "Program.Tests", "Drawings", "prompts.dwg");
            }
            Assert.Contains(expected, Run(answers).Replace("\r", ""));
        }

        [Theory]
        [InlineData("ExAngleEvent|30", "Angle: 30")]
        [InlineData("ExCornerEvent|0,0|1,1", "Second Corner: 1,1")]
        [InlineData("ExDistanceEvent|2", "Distance: 2")]
        [InlineData("ExDoubleEvent|3", "Double: 3")]
        [InlineData("ExEntityEvent|14", "Entity: 14")]
        [InlineData("ExIntegerEvent|4", "Integer: 4")]
        [InlineData("ExKeywordEvent|bbb", "[AAA/BBB/CCC]: bbb")]
        [InlineData("ExNestedEntityEvent|15", ": 15")]
        [InlineData("ExPointEvent|1,1", ": 1,1")]
        [InlineData("ExSelectionEvent|14||15|", "Select objects: 15")]
        [InlineData("ExStringEvent|hi", ": hi")]
        public void PromptEventJobAsksItsPromptOnce(string lines, string expected)
        {
            string[] answers = lines.Split('|');
            string output = Run(answers).Replace("\r", "");
            Assert.Contains(expected, output);
            // One prompt a line for each answer, then the command line again.
            string job = output.Substring(output.LastIndexOf("Command: " + answers[0]));
            Assert.Equal(answers.Length, Regex.Matches(job, @"\n[^\n]*: ").Count);
            Assert.Matches(@"Command: \n?$", output);
        }

        [Theory]
        [InlineData("(LispBuffer)", "(32 \"Test Text\")")]
        [InlineData("(LispType)", "\n32")]
        [InlineData("(LispPoint2d)", "(2.0 4.0)")]
        [InlineData("(LispPoint3d)", "(1.0 2.0 3.0)")]
        [InlineData("(LispDouble)", "3.1415")]
        [InlineData("(LispNone)", "\nnil")]
        [InlineData("(LispObjectid)|16", "<Entity name: 16>")]
        [InlineData("(LispSelectionSet)|14 15|", "<Selection set: 14 15>")]
        [InlineData("(LispDottedPair)", "(\"database\" . \"mydbvalue\")")]
        [InlineData("(LispDottedPair)", "(\"CAD-Test\" . \"Test\"))\n")]
        [InlineData("(ExNonStaticLispFunction)", "ExNonStatic::LispFunc : m=0, l=1")]
        public void LispFunctionJob(string lines, string expected)
        {
            Assert.Contains(expected, Run(lines.Split('|')).Replace("\r", ""));
        }

        [Fact]
        public void ModelUcsToDcsFollowsTheDrawingsUcsAndView()
        {
            // The UCS turned a quarter turn about (10,20,0); the front view onto (1,1,0).
            string drawing = HostRun.DrawingWithHeader("UCSORG p:10,20,0", "UCSXDIR p:0,1,0", "UCSYDIR p:-1,0,0", "VIEWDIR p:0,-1,0", "TARGET p:1,1,0");
            try
            {
                string output = Run("(ExModelUcsToDcs (list 1 2 3))", "OPEN " + drawing, "(ExModelUcsToDcs (list 1 1 1))", "(ExModelUcsToDcs (list 0 0 0))", "(ExModelUcsToDcs 5)").Replace("\r", "");
                Assert.Contains("(ExModelUcsToDcs (list 1 2 3))\n(1.0 2.0 3.0)", output);
                Assert.Contains("(ExModelUcsToDcs (list 1 1 1))\n(8.0 1.0 -20.0)", output);
                Assert.Contains("(ExModelUcsToDcs (list 0 0 0))\n(9.0 0.0 -19.0)", output);
                Assert.Contains("(ExModelUcsToDcs 5)\nnil", output);
            }
            finally
            {
                File.Delete(drawing);
            }
        }

        [Fact]
        public void NumberPromptRefusesTextAndWhatTheOptionsForbidAndTakesTheDefault()
        {
            string output = Run("ExGetDistance", "abc", "-1", "0", "ExGetDistance", "", "ExGetDouble", "", "ExGetInteger", "foo");
            Assert.Contains("Requires numeric value.", output);
            Assert.Contains("Value must be positive.", output);
            Assert.Equal(2, Regex.Matches(output, "Distance = 0").Count);
            Assert.Contains("Enter Double <500>: \n\nStatus: OK\nValue: 500", output.Replace("\r", ""));
            // AllowArbitraryInput: text comes back as a keyword result.
            Assert.Contains("Status: Keyword\nValue: 0\nString Result: foo", output.Replace("\r", ""));
        }

        [Fact]
        public void KeywordPromptRefusesOtherWordsUsesTheDefaultAndCancelsAtTheEnd()
        {
            string output = Run("ExGetKeywords", "Fff", "", "");
            Assert.Contains("Invalid option keyword.", output);
            Assert.Contains("Keyword Ddd", output);
            Assert.Contains("Requires an option keyword.", output);
            Assert.Contains("Keyword Error Cancel", output);
        }

        [Fact]
        public void PointPromptGivesNoneForAnEmptyAnswerAndCancelAtTheEndOfInput()
        {
            string output = Run("ExGetPoint", "", "ExGetPoint", "1,x", "ExGetPoint");
            Assert.Contains("Status: None", output);
            // AllowArbitraryInput: what is no point comes back as a keyword result.
            Assert.Contains("Status: Keyword", output);
            Assert.Contains("Status: Cancel", output);
        }

        [Fact]
        public void EntityPromptRejectsClassesNotAllowedUnknownHandlesAndEmptyAnswers()
        {
            string output = Run("ExGetText", "zz", "14", "", "17");
            Assert.Contains("*Invalid selection*", output);
            Assert.Contains("\nError", output);
            Assert.Contains("Nothing selected.", output);
            Assert.Contains("DfxName: MTEXT", output);
        }

        [Fact]
        public void SelectAllFiltersByClassColourFlagsAndAttributes()
        {
            string output = Run("ExSelByColor", "ExSelClosed", "ExSelWithSubentities");
            Assert.Contains("Selected 1 line(s) of color \"3\".", output);
            Assert.Contains("Selected 1 closed polyline(s).", output);
            Assert.Contains("Selected 1 obj(s) with subentities.", output);
        }

        [Fact]
        public void SelectionTakesHandlesAllAndLastAndRefusesOtherWords()
        {
            string output = Run("ExDetailSelection", "xx", "LAST", "14", "14", "", "ExDetailSelection", "ALL", "");
            Assert.Contains("Expects entity handles, ALL or LAST", output);
            // AllowDuplicates: the same handle twice counts twice.
            Assert.Contains("Following Entities selected (3):", output);
            Assert.Contains(": INSERT", output);
            Assert.Contains("Following Entities selected (7):", output);
        }

        [Fact]
        public void SelectEntitiesSelectsTheFirstAndLastAndFocusesTheDrawingView()
        {
            Run(Blocks, "ExSelectEntities", "NEW", "ExSelectEntities");
        }

        [Fact]
        public void DetailSelectionTellsHowEachObjectWasChosenAndItsContainersAndTransform()
        {
            string output = Run(Blocks, "ExDetailSelection", "1F", "1E/1C", "1E/99", "LAST", "").Replace("\r", "");
            Assert.Contains("*Invalid selection*", output);
            Assert.Matches(@": LINE \[Selection Method: PickPoint\]\n    Details:\n      Transform: \(\(1,0,0,0\),\(0,1,0,0\),\(0,0,1,0\),\(0,0,0,1\)\)\n      Entities:\n  ", output);
            Assert.Matches(@": LINE \[Selection Method: PickPoint\]\n    Details:\n      Transform: \(\(1.75516512378075,-0.958851077208406,0,20\),"
                + @"\(0.958851077208406,1.75516512378075,0,0\),\(0,0,2,0\),\(0,0,0,1\)\)\n      Entities:\n        \d+: INSERT", output);
            Assert.Contains(": INSERT [Selection Method: Unavailable]", output);
        }

        [Fact]
        public void NestedEntityPicksInsideABlockReferenceWithItsTransform()
        {
            string output = Run(Blocks, "ExNestedEntity", "1D/99", "1D/1A").Replace("\r", "");
            Assert.Contains("*Invalid selection*", output);
            Assert.Contains(": CIRCLE \n  PickedPoint: (10.8,11,0)\n  Transform: ((1,0,0,10),(0,1,0,10),(0,0,1,0),(0,0,0,1))", output);
        }

        [Fact]
        public void CornerAndNestedEntityEventsCarryTheirOptionsAndResult()
        {
            string output = Run(Blocks, "NETLOAD " + HostRun.Driver("PromptEventDriver"), "DRV_EVENTS", "ExCornerEvent", "1,1", "2,3",
                "ExNestedEntityEvent", "1E/1B").Replace("\r", "");
            Assert.Contains("[Corner options: Second Corner from (1,1,0)]", output);
            Assert.Contains("[Corner result: (2,3,0)]", output);
            Assert.Contains("[Nested options: NestedEntity]", output);
            Assert.Contains("[Nested result: LWPOLYLINE ((1.75516512378075,-0.958851077208406,0,20),(0.958851077208406,1.75516512378075,0,0),(0,0,2,0),(0,0,0,1))]", output);
        }

        [Fact]
        public void KeywordOptionsBuiltFromKeywordsTakeTheirDefaultByIndex()
        {
            string output = Run("NETLOAD " + HostRun.Driver("PromptEventDriver"), "DRV_KEYWORDINDEX");
            Assert.Contains("[Ccc at 2, index 5: InvalidIndex]", output);
        }

        [Fact]
        public void APromptStartsOnItsOwnLineAfterAMessage()
        {
            string output = Run(Blocks, "ExAdvancedBlock", "1F", "", "ESC", "ExCreateBlockImage", "1F", "ESC").Replace("\r", "");
            Assert.Contains("Select only a BLOCK.\nSelect a BLOCK", output);
            Assert.Contains("Nothing selected.\nSelect a BLOCK", output);
            Assert.Contains("0 total\nSelect block references", output);
        }

        [Fact]
        public void SnapFindsNothingFarFromEveryEntityAndTheNearestPointOnACircle()
        {
            string output = Run("ExSnap", "100,100", "ExSnap", "27,0");
            Assert.Contains("No Snap point found.", output);
            Assert.Contains("Point: (25,0,0)", output);
        }

        [Fact]
        public void OpenFilePromptRefusesAMissingFile()
        {
            string output = Run("ExGetFileNameForOpen", "nosuch.dwg", "");
            Assert.Contains("File not found: nosuch.dwg", output);
        }
    }
}
