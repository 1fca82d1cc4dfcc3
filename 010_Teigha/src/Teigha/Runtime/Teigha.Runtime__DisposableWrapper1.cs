/*
 * Abstract base for managed wrappers around one native pointer and an auto-delete flag. Identity
 * comes from the pointer: Equals, GetHashCode and the operators compare the stored address, and
 * IsDisposed means the address is zero. Detach clears both the pointer and the flag. Dispose goes
 * through Dispose(bool), where both branches reach atxi. GC.KeepAlive calls keep the wrapper
 * reachable until the pointer has been read.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Teigha.Runtime
{
    public abstract partial class DisposableWrapper : MarshalByRefObject, IDisposable
    {
        /// <summary>
        /// Detach suppresses finalization only when this flag is true, so the flag also tells
        /// whether finalization is still registered.
        /// </summary>
        private bool m_autoDelete;

        private IntPtr nativePointer;

        public bool AutoDelete
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_autoDelete;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            internal set
            {
                m_autoDelete = value;
            }
        }

        public bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // KeepAlive stops the wrapper from being collected and finalized before the
                // pointer comparison finishes.
                bool result = nativePointer == IntPtr.Zero;
                GC.KeepAlive(this);
                return result;
            }
        }

        public IntPtr UnmanagedObject => nativePointer;

        private void ReleaseUnmanaged()
        {
            atxi();
        }

        protected abstract void DeleteUnmanagedObject();

        internal void Detach()
        {
            // Afterwards IsDisposed is true and the wrapper is no longer tied to the native
            // object.
            nativePointer = IntPtr.Zero;
            if (m_autoDelete)
            {
                GC.SuppressFinalize(this);
            }
            m_autoDelete = false;
            GC.KeepAlive(this);
        }

        protected DisposableWrapper(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        {
            m_autoDelete = true;
            Attach(unmanagedPointer, autoDelete);
        }

        protected DisposableWrapper()
        {
            // The flag is set first so that Detach suppresses finalization and then clears it. The
            // new instance ends with a zero pointer, auto-delete false and no pending finalizer.
            m_autoDelete = true;
            Detach();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static DisposableWrapper Create(Type type, IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        {
            // Reflection looks for an instance constructor taking exactly (IntPtr, bool), public
            // or not. It throws MissingMethodException if there is none and InvalidCastException
            // if the type does not derive from DisposableWrapper.
            return (DisposableWrapper)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.CreateInstance | BindingFlags.ExactBinding, null, new object[2] { unmanagedPointer, autoDelete }, null, null);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            if (!(obj is DisposableWrapper disposableWrapper))
            {
                GC.KeepAlive(this);
                return false;
            }
            GC.KeepAlive(this);
            // Two wrappers around the same address are equal. Two wrappers whose pointers are both
            // zero also compare equal.
            bool result = nativePointer == disposableWrapper.nativePointer;
            GC.KeepAlive(this);
            return result;
        }

        public override int GetHashCode()
        {
            GC.KeepAlive(this);
            // The hash comes from the same pointer that Equals compares, so wrappers that are
            // equal hash alike.
            int result = nativePointer.GetHashCode();
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(DisposableWrapper a, DisposableWrapper b)
        {
            // Null handling: null == null is true, and a non-null wrapper compared with null is
            // false through Equals.
            if ((object)a != null)
            {
                return a.Equals(b);
            }
            return (object)b == null;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(DisposableWrapper a, DisposableWrapper b)
        {
            return !(a == b);
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches end in atxi; the managed-dispose branch reaches it through
            // ReleaseUnmanaged.
            if (disposing)
            {
                ReleaseUnmanaged();
                return;
            }
            atxi();
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            // Suppressing finalization stops the cleanup path from running a second time when the
            // wrapper is collected.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
