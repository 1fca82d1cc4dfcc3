/*
 * Stand-in for the host's native side: the native globals of the toolkit that Module1 reads
 * (class descriptors, the module object, a flag byte) and the at-exit cleanups it registers.
 * The descriptors stay null until a native side fills them; the flag byte is real unmanaged
 * memory (Engine.Native.Alloc), zeroed.
 */
internal partial class Module1
{
    internal static unsafe OdRxClass* ixh;
    internal static unsafe OdRxClass* rbo;
    internal static unsafe OdRxClass* tyl;
    internal static unsafe OdRxClass* TransactionClass;
    internal static unsafe OdRxClass* OpenCloseClass;
    internal static unsafe OdRxClass* TransactionManagerClass;
    internal static unsafe OdRxModule* fdm;
    internal static unsafe void* zxb = global::Engine.Native.Alloc(1);

    internal static void akkr() => throw new global::System.NotSupportedException("akkr");
    internal static void adbs() => throw new global::System.NotSupportedException("adbs");
    internal static void ahfd() => throw new global::System.NotSupportedException("ahfd");

    internal static unsafe void _atexit_m(delegate*<void> func) => throw new global::System.NotSupportedException("_atexit_m");
}
