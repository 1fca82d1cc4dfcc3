using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Program.Tests
{
    public class LoaderTests
    {
        [Fact]
        public void NonStaticCommandKeepsOneObjectPerDocument()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExNonStaticMethod", "ExNonStaticMethod");
            Assert.Single(Regex.Matches(r.Output, @"ExNonStatic::Create   : m=0, l=0"));
            Assert.Contains("ExNonStatic::Method   : m=1, l=0", r.Output);
            Assert.Contains("ExNonStatic::Method   : m=2, l=0", r.Output);
        }

        [Fact]
        public void CreateIsUsedInsteadOfTheConstructor()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExCreateInsteadConstructor", "ExCreateInsteadConstructor");
            Assert.Single(Regex.Matches(r.Output, @"ExCreateInsteadConstructorClass::Create\(\)"));
            Assert.Contains("ExCreateInsteadConstructorClass::Command : c=1", r.Output);
            Assert.Contains("ExCreateInsteadConstructorClass::Command : c=2", r.Output);
        }

        [Fact]
        public void CustomAttributeCommandIsRegistered()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "SPECIAL_COMMAND_PREFIX_PRINT_HELLO");
            Assert.Contains("Hello from command with custom attribute in the LanlaZa DotNetExamples library", r.Output);
        }

        [Fact]
        public void AssemblyLoadedTwiceIsInitializedAndTerminatedOnce()
        {
            string dir = Path.Combine(Path.GetTempPath(), "loadertests-" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(dir);
            string src = Path.Combine(dir, "TwiceLoaded.cs");
            File.WriteAllText(src, "public class TwiceLoaded : Teigha.Runtime.IExtensionApplication {\n" +
                "  public void Initialize() { System.Console.WriteLine(\"TwiceLoaded.Initialize\"); }\n" +
                "  public void Terminate() { System.Console.WriteLine(\"TwiceLoaded.Terminate\"); }\n}\n");
            string dll = HostRun.Compile(src, "Teigha");
            RunResult r = HostRun.Host("NETLOAD " + dll, "NETLOAD " + dll, "QUIT");
            Assert.Single(Regex.Matches(r.Output, "TwiceLoaded.Initialize"));
            Assert.Single(Regex.Matches(r.Output, "TwiceLoaded.Terminate"));
        }

        [Fact]
        public void UnknownWordAndMissingOrEmptyAssemblyAreReportedAndTheHostGoesOn()
        {
            RunResult r = HostRun.Host("NETLOAD NoSuchPlugin.dll", "ExNonStaticMethod", "NETLOAD", "", "NETLOAD DotNetExamples.dll", "ExNonStaticMethod");
            Assert.Contains("Unable to load NoSuchPlugin.dll", r.Output);
            Assert.Contains("Assembly file name: \nUnable to load : ", r.Output.Replace("\r", ""));
            Assert.Contains("Unknown command \"EXNONSTATICMETHOD\"", r.Output);
            Assert.Contains("ExNonStatic::Method   : m=1, l=0", r.Output);
            Assert.Equal(0, r.ExitCode);
        }
    
        [Fact]
        public void HelloAndGoodbyeRunByGlobalAndLocalName()
        {
            RunResult r = HostRun.Host("NETLOAD DotNetExamples.dll", "ExHello", "_ExGoodbye", "ExGoodbye");
            Assert.Single(Regex.Matches(r.Output, "Hello from DotNetExamples!"));
            Assert.Equal(2, Regex.Matches(r.Output, "Goodbye from DotNetExamples!").Count);
        }
    
        [Fact]
        public void LoadedAssembliesAreShownInAMessageBox()
        {
            RunResult r = HostRun.HostClosingWindow("Loaded assemblies", out int closed, "NETLOAD DotNetExamples.dll", "ExLoadedAssemblies", "ExHello");
            Assert.Equal(1, closed);
            Assert.Contains("Hello from DotNetExamples!", r.Output);
        }
    }
}
