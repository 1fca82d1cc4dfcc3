/*
 * The attach and release half of DisposableWrapper: Attach takes a native pointer and the
 * auto-delete flag, atxi deletes the native object when this wrapper owns it and then detaches.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.Runtime
{
    public abstract partial class DisposableWrapper
    {
        protected internal void Attach(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        {
            Detach();
            nativePointer = unmanagedPointer;
            m_autoDelete = autoDelete;
            if (autoDelete)
            {
                GC.ReRegisterForFinalize(this);
            }
            GC.KeepAlive(this);
        }

        ~DisposableWrapper()
        {
            Dispose(false);
        }

        private void atxi()
        {
            if (nativePointer != IntPtr.Zero && m_autoDelete)
            {
                DeleteUnmanagedObject();
            }
            Detach();
        }
    }
}
