/*
 * Stand-in for the C++/CLI runtime support linked into the host's native module: the native
 * language-support object the module start-up passes around, the load-progress enum and the
 * module marker type. (013's c namespace holds the load exceptions and the uninitializer.)
 */
using System.Runtime.CompilerServices;

namespace c
{
    [NativeCppClass] internal struct LanguageSupport { }

    internal enum Progress
    {
        NotStarted = 0
    }

    internal sealed class ThisModule
    {
    }
}
