/*
 * Stand-in for the LanlaZa out-of-process plug-in SDK (namespace LanlazaDotNetSdk), which can't be
 * had here. It holds what DotNetPluginStarter calls: a plug-in is a class implementing
 * IBraratiaPlugin in an assembly; InstantiatePlugin loads the assembly and creates that class;
 * StartPlugin finds the running host stand-in by its process id and starts the plug-in against it.
 * The host stand-in announces itself in the starter's AppDomain under HostKey + its process id,
 * handing in the writer of its command line.
 */
using System;
using System.IO;
using System.Reflection;

namespace LanlazaDotNetSdk
{
    /// <summary>A plug-in that the starter runs against a running host.</summary>
    public interface IBraratiaPlugin
    {
        void Start(LanlazaApplication application);
    }

    /// <summary>The running host as a plug-in sees it.</summary>
    public sealed class LanlazaApplication
    {
        private readonly TextWriter m_commandLine;

        internal LanlazaApplication(int processId, TextWriter commandLine)
        {
            ProcessId = processId;
            m_commandLine = commandLine;
        }

        public int ProcessId { get; }

        /// <summary>Writes a line to the host's command line.</summary>
        public void WriteMessage(string message)
        {
            m_commandLine.WriteLine(message);
            m_commandLine.Flush();
        }
    }

    public static class BraratiaInteraction
    {
        /// <summary>Loads the assembly and creates its first public IBraratiaPlugin class; null where it can't.</summary>
        public static IBraratiaPlugin InstantiatePlugin(string pluginFileName)
        {
            try
            {
                Assembly assembly = Assembly.LoadFrom(Path.GetFullPath(pluginFileName));
                foreach (Type type in assembly.GetExportedTypes())
                {
                    if (typeof(IBraratiaPlugin).IsAssignableFrom(type) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null)
                    {
                        return (IBraratiaPlugin)Activator.CreateInstance(type);
                    }
                }
            }
            catch (Exception ex) when (ex is IOException || ex is BadImageFormatException || ex is ReflectionTypeLoadException || ex is ArgumentException || ex is TargetInvocationException)
            {
            }
            return null;
        }
    }

    public class LanlazaPluginManager
    {
        /// <summary>The AppDomain data key, followed by the process id, under which a host hands in its command line.</summary>
        public const string HostKey = "LanlazaHost.";

        /// <summary>Starts the plug-in against the host with that process id; false where no such host runs.</summary>
        public bool StartPlugin(int lanlazaProcessId, IBraratiaPlugin plugin, EventArgs e)
        {
            if (!(AppDomain.CurrentDomain.GetData(HostKey + lanlazaProcessId) is TextWriter commandLine))
            {
                return false;
            }
            plugin.Start(new LanlazaApplication(lanlazaProcessId, commandLine));
            return true;
        }
    }
}
