/*
 * Hands out the wrapper's UnmanagedObject as a NodeLink pointer, and on delete disposes that value
 * only when it is IDisposable; GC.KeepAlive keeps the wrapper reachable until each call returns.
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
        IDisposable disposable = (object) this.UnmanagedObject as IDisposable;
        if (disposable != null)
        {
            disposable.Dispose();
        }
        GC.KeepAlive(this);
    }
}
}
