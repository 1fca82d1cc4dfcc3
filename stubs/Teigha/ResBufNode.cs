// Stand-in for the host's native side: a node of a native result-buffer chain, held by a GCHandle
// (stubs/Engine/Native.cs); its pointer is an OdResBuf*.
using System;
using Teigha.DatabaseServices;

internal sealed unsafe class ResBufNode
{
    internal TypedValue Value;
    internal OdResBuf* Next;

    internal static void FreeChain(IntPtr first)
    {
        while (first != IntPtr.Zero)
        {
            IntPtr next = new IntPtr(Engine.Native.Obj<ResBufNode>(first).Next);
            Engine.Native.Free(first);
            first = next;
        }
    }
}
