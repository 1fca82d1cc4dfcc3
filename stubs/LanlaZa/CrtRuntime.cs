/*
 * Stand-in for the C++/CLI runtime support linked into the host's native module: the load-progress
 * enum, the module marker type, the nested load exception and the uninitializer.
 */
using System;

namespace b
{
    internal enum Progress
    {
    }

    internal sealed class ThisModule
    {
    }

    [Serializable]
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
            : base(message, innerException)
        {
            NestedException = nestedException;
        }

        public Exception NestedException { get; set; }
    }

    internal class ModuleUninitializer
    {
        internal static ModuleUninitializer _ModuleUninitializer;

        internal void AddHandler(EventHandler handler)
        {
            throw new NotSupportedException("ModuleUninitializer.AddHandler");
        }
    }
}
