using Xunit;

namespace Program.Tests
{
    public class StarterTests
    {
        [Fact]
        public void WrongArgumentCountPrintsUsageAndExits1()
        {
            RunResult r = HostRun.Exe("DotNetPluginStarter.exe", "", "only-one");
            Assert.Contains("should be started with two parameters", r.Output);
            Assert.Equal(1, r.ExitCode);
        }

        [Fact]
        public void HostStartsThePluginAndTheEventIsSignalled()
        {
            RunResult r = HostRun.Host("STARTPLUGIN StarterPlugin.dll");
            Assert.Matches(@"StarterPlugin started in host process \d+\.", r.Output);
            Assert.Contains("Plug-in loaded: StarterPlugin.dll", r.Output);
            Assert.Equal(0, r.ExitCode);
        }

        [Fact]
        public void MissingPluginCanNotBeInstantiated()
        {
            RunResult r = HostRun.Host("STARTPLUGIN NoSuchPlugin.dll");
            Assert.Contains("Can not instantiate plugin", r.Output);
            Assert.DoesNotContain("Plug-in loaded", r.Output);
        }
    }
}
