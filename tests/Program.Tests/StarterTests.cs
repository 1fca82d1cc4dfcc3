using System;
using LanlazaDotNetSdk;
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
        public void PluginWhoseStartThrowsIsReportedAndTheHostGoesOn()
        {
            string plugin = typeof(FailingPlugin).Assembly.Location;
            RunResult r = HostRun.Host("STARTPLUGIN " + plugin, "DOCS");
            Assert.Contains("Unable to start " + plugin + ": the plug-in failed", r.Output);
            Assert.Contains("* 1 Drawing1.dwg", r.Output);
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

    // A plug-in whose Start fails: the starter finds it in this assembly.
    public class FailingPlugin : IBraratiaPlugin
    {
        public void Start(LanlazaApplication application) => throw new InvalidOperationException("the plug-in failed");
    }
}
