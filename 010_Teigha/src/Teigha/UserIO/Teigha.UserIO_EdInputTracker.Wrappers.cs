/*
 * Hands out the wrapper's UnmanagedObject as a NodeLink pointer, and on delete has the host delete
 * that native object; GC.KeepAlive keeps the wrapper reachable until each call returns.
 */
using LanlaZa.EditorInput;
namespace Teigha.UserIO {
    using System;
    using Teigha.Runtime;

public class EdInputTracker : DisposableWrapper
{
    internal unsafe NodeLink* GetImpObj()
    {
        IntPtr unmanagedObject = this.UnmanagedObject;
        void* pointer = unmanagedObject.ToPointer();
        GC.KeepAlive(this);
        return (NodeLink*) pointer;
    }

    protected override void DeleteUnmanagedObject()
    {
        Module1.DeleteUnmanagedObject(this.UnmanagedObject);
        GC.KeepAlive(this);
    }
}
}
