// An example plug-in for DotNetPluginStarter: when started it writes one line to the host's command line.
using LanlazaDotNetSdk;

namespace StarterPlugin
{
    public class HelloPlugin : IBraratiaPlugin
    {
        public void Start(LanlazaApplication application)
        {
            application.WriteMessage("StarterPlugin started in host process " + application.ProcessId + ".");
        }
    }
}
