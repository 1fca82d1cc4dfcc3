/*
 * Stand-in for the native side of the host: the one pointer model. A native object is an engine
 * object held by a GCHandle; its pointer is the handle's IntPtr, the same pointer for the same
 * object for as long as it is held. Raw memory that decompiled helpers read and write is real
 * unmanaged memory (Marshal.AllocHGlobal).
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Engine
{
    public static unsafe class Native
    {
        private sealed class ByReference : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y) => ReferenceEquals(x, y);
            public int GetHashCode(object obj) => RuntimeHelpers.GetHashCode(obj);
        }

        private static readonly Dictionary<object, IntPtr> s_handles = new Dictionary<object, IntPtr>(new ByReference());

        /// <summary>The pointer of an engine object; IntPtr.Zero for null.</summary>
        public static IntPtr Ptr(object obj)
        {
            if (obj == null)
            {
                return IntPtr.Zero;
            }
            lock (s_handles)
            {
                if (!s_handles.TryGetValue(obj, out IntPtr ptr))
                {
                    ptr = GCHandle.ToIntPtr(GCHandle.Alloc(obj));
                    s_handles.Add(obj, ptr);
                }
                return ptr;
            }
        }

        public static T* Ptr<T>(object obj) where T : unmanaged => (T*)Ptr(obj).ToPointer();

        /// <summary>The engine object behind a pointer; null for IntPtr.Zero.</summary>
        public static object Obj(IntPtr ptr) => ptr == IntPtr.Zero ? null : GCHandle.FromIntPtr(ptr).Target;

        public static T Obj<T>(IntPtr ptr) where T : class => (T)Obj(ptr);

        public static T Obj<T>(void* ptr) where T : class => (T)Obj(new IntPtr(ptr));

        /// <summary>Lets the engine object behind the pointer go.</summary>
        public static void Free(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return;
            }
            GCHandle handle = GCHandle.FromIntPtr(ptr);
            lock (s_handles)
            {
                if (handle.Target != null)
                {
                    s_handles.Remove(handle.Target);
                }
            }
            handle.Free();
        }

        /// <summary>Real unmanaged memory, zeroed.</summary>
        public static void* Alloc(ulong size)
        {
            long n = (long)Math.Max(size, 1UL);
            byte* p = (byte*)Marshal.AllocHGlobal(new IntPtr(n)).ToPointer();
            for (long i = 0; i < n; i++)
            {
                p[i] = 0;
            }
            return p;
        }

        public static void FreeMemory(void* p)
        {
            if (p != null)
            {
                Marshal.FreeHGlobal(new IntPtr(p));
            }
        }

        /// <summary>What a native entry that no job reaches throws.</summary>
        public static NotSupportedException NotSupported(string name) => new NotSupportedException(name);
    }
}
