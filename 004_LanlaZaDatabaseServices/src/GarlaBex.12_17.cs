/*
 * Exposes a native array of advanced block reference properties, and the native block reference it
 * came from, to managed callers. AdvancedBlockReferencePropertyCollection owns the unmanaged
 * pointer through DisposableWrapper. Each AdvancedBlockReferenceProperty and each enumerator step
 * is only a (collection, index) pair, and every property read goes back to the native array
 * through Module1 on each call. The d namespace adds module-load exceptions that format a primary
 * and a nested failure, and a singleton stack of handlers that runs on domain unload or process
 * exit under one static lock. The structs that follow are opaque fixed-size types used only
 * through pointers.
 */
using System.Runtime.InteropServices;

namespace LanlaZa.DatabaseServices {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using Teigha.Runtime;
    using Teigha.DatabaseServices;

    /// <summary>
    /// Wraps the native property array and implements the non-generic ICollection and IEnumerable
    /// over it; the elements handed out are index handles into this wrapper, not copies of native
    /// data.
    /// </summary>
    [WrapperAttribute("OdDbAdvancedBlockReferencePropertyArray")]
    public sealed class AdvancedBlockReferencePropertyCollection : DisposableWrapper, ICollection, IEnumerable {
        /// <summary>
        /// Holding the owning block reference here keeps it reachable for as long as this
        /// collection is reachable.
        /// </summary>
        AdvancedBlockReference mpRef;

        /// <summary>
        /// The base constructor stores the pointer and the autoDelete flag first, so the native
        /// array is already owned by this wrapper when the body runs.
        /// </summary>
        unsafe internal AdvancedBlockReferencePropertyCollection(IntPtr unmanagedPointer, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete, AdvancedBlockReference reference) : base(unmanagedPointer, autoDelete) {
			// Set only after every field assignment has completed, so the finally block below can
			// tell whether construction failed.
			bool succeeded = false;
			try {
				this.mpRef = reference;
				succeeded = true;
			} finally {
				// If anything in the try block threw, the half-built wrapper disposes itself, so
				// that an owned native array is not left without a managed owner.
				if (!succeeded) {
					base.Dispose(true);
				}
			}
		}

        /// <summary>
        /// The typed overload goes through the explicit ICollection.CopyTo, which in turn calls the
        /// internal CopyTo(Array, int); all three entry points share one set of checks.
        /// </summary>
        unsafe public void CopyTo(AdvancedBlockReferenceProperty[] array, int index) {
			((ICollection)this).CopyTo((Array)array, index);
		}

        /// <summary>
        /// Validates the target and then fills array[index + i] with a new handle for each position
        /// i; nothing is written if any check fails.
        /// </summary>
        unsafe internal void CopyTo(Array array, int index) {
			if (array == null) {
				throw new ArgumentNullException();
			}
			// A negative start index is rejected separately, before the range test, with
			// ArgumentOutOfRangeException rather than ArgumentException.
			if (index < 0) {
				throw new ArgumentOutOfRangeException();
			}
			// Example: with Count 3 and a target of length 5, index 2 passes (2 < 5 and 3 + 2 = 5
			// <= 5), while index 3 fails (3 + 3 = 6 > 5). Because index < array.Length is
			// required, an empty target array is rejected even when the collection is empty.
			// Multi-dimensional arrays also throw ArgumentException.
			if ((array.Rank == 1) && ((index < array.Length) && ((this.Count + index) <= array.Length))) {
				int position = 0;
				PropertyArrayImpl* impObj = this.GetImpObj();
				// The loop bound is read again from the native array on every pass instead of
				// being cached, and the loop body never runs when that count is zero.
				if (0 < (int)Module1.nv(impObj)) {
					do {
						// Each slot receives a separate handle that holds only this collection and
						// its position; SetValue throws if the array's element type cannot hold
						// AdvancedBlockReferenceProperty.
						array.SetValue(new AdvancedBlockReferenceProperty(this, position), position + index);
						position = position + 1;
					} while (position < (int)Module1.nv(impObj));
				}
				// Keeps this wrapper, and so its native array, from being finalized while the raw
				// pointer taken above is still in use.
				GC.KeepAlive(this);
			} else {
				throw new ArgumentException();
			}
		}

		void ICollection.CopyTo(Array array, int index) {
			this.CopyTo(array, index);
		}

        /// <summary>
        /// Returns the raw native pointer without transferring ownership; callers must keep this
        /// wrapper alive until they have finished using the pointer, which is why each caller ends
        /// with GC.KeepAlive.
        /// </summary>
        unsafe internal PropertyArrayImpl* GetImpObj() {
			IntPtr unmanagedObject = base.UnmanagedObject;
			void* tmp = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (PropertyArrayImpl*)tmp;
		}

        /// <summary>
        /// Teardown hook for the owned native array. It calls Module1.ln on the pointer and then
        /// frees 8 bytes, which matches the declared size of PropertyArrayImpl; a null pointer is
        /// skipped.
        /// </summary>
        unsafe protected sealed override void DeleteUnmanagedObject() {
            PropertyArrayImpl* impObj = this.GetImpObj();
			if (impObj != null) {
				Module1.ln(impObj);
				Module1.@delete((void*)impObj, 8ul);
			}
			GC.KeepAlive(this);
		}
	
		/// <summary>
		/// Each call returns an independent enumerator positioned before the first element, so
		/// separate loops over the same collection do not interfere.
		/// </summary>
		public IEnumerator GetEnumerator() {
			return new AdvancedBlockReferencePropertyCollectionEnumerator(this);
		}

		/// <summary>
		/// The count is taken from the native array on each read and cast from uint to int, so it
		/// is never cached on the managed side.
		/// </summary>
		unsafe public int Count {
			get {
				uint num = Module1.nv(this.GetImpObj());
				GC.KeepAlive(this);
				return (int)num;
			}
		}
	
		/// <summary>
		/// Valid indexes run from 0 to Count - 1. Example: with Count 2, index 1 returns a handle
		/// and index 2 throws ArgumentException; a negative index throws the same exception.
		/// </summary>
		unsafe public AdvancedBlockReferenceProperty this[int index] {
			get {
				PropertyArrayImpl* impObj = this.GetImpObj();
				if ((index >= 0) && (index < (int)Module1.nv(impObj))) {
					GC.KeepAlive(this);
					// The returned handle stores the index as it is, and that index is not checked
					// again when the handle's properties are read later.
					return new AdvancedBlockReferenceProperty(this, index);
				}
				throw new ArgumentException();
			}
		}

		/// <summary>
		/// The wrapper itself serves as the lock object for callers that synchronize on SyncRoot.
		/// </summary>
		object ICollection.SyncRoot {
			get { return this; }
		}

		/// <summary>
		/// Reports false because none of the members here take a lock; callers that share the
		/// collection across threads must synchronize themselves.
		/// </summary>
		bool ICollection.IsSynchronized {
			[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get { return false; }
		}
    }

    [WrapperAttribute("OdDbAdvancedBlockReference")]
    public partial class AdvancedBlockReference : Teigha.Runtime.DisposableWrapper {
        /// <summary>
        /// Takes over the native block reference pointer; autoDelete tells the base class whether
        /// this wrapper owns that pointer.
        /// </summary>
        internal AdvancedBlockReference(System.IntPtr unmanagedObjPtr, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]bool autoDelete) : 
                base(unmanagedObjPtr, autoDelete) {
            return;
        }

        /// <summary>
        /// Same pattern as the collection's GetImpObj: a raw pointer that is valid only while this
        /// wrapper stays reachable.
        /// </summary>
        internal unsafe OdDbAdvancedBlockReference* GetImpObj() {
			System.IntPtr unmanagedObject = this.UnmanagedObject;
			void* voidPtr = unmanagedObject.ToPointer();
			System.GC.KeepAlive(this);
			return ((OdDbAdvancedBlockReference*)voidPtr);
		}

        /// <summary>
        /// Releases no managed state; Dispose still calls it first on the disposing path.
        /// </summary>
        private void DisposeManaged() { }
        
        /// <summary>
        /// Returns whatever Module1.lu reports for the native object; the KeepAlive call keeps the
        /// wrapper alive until after that native call has finished.
        /// </summary>
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        virtual public unsafe bool isAdvancedBlock() {
            OdDbAdvancedBlockReference* impObj = GetImpObj();
			bool ret = Module1.lu(impObj);
            System.GC.KeepAlive(this);
            return ret;
        }
        /// <summary>
        /// On explicit disposal, DisposeManaged runs and the finally block then calls
        /// base.Dispose(true), even though the try block returns. On the finalizer path, only
        /// base.Dispose(false) runs, so no managed members are touched.
        /// </summary>
        protected override void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
			if (disposing) {
				try {
                    this.DisposeManaged();
                    return;
				} finally {
					base.Dispose(true);
				}
			}
			base.Dispose(false);
		}
    }

    /// <summary>
    /// A lightweight view of one element of the property array. It owns no native memory, and every
    /// getter resolves its element again through Module1.mg using the stored index.
    /// </summary>
    [WrapperAttribute("OdDbAdvancedBlockReferenceProperty")]
    public sealed class AdvancedBlockReferenceProperty {
        /// <summary>
        /// Zero-based position in mpArray. It is fixed for the life of this handle and is passed to
        /// native code as uint.
        /// </summary>
        int mIndex;
		/// <summary>
		/// The collection that owns the native array; holding it keeps that array from being freed
		/// while this handle is reachable.
		/// </summary>
		AdvancedBlockReferencePropertyCollection mpArray;

        unsafe internal AdvancedBlockReferenceProperty(AdvancedBlockReferencePropertyCollection collection, int index) {
			this.mIndex = index;
			this.mpArray = collection;
		}

        /// <summary>
        /// Reads the flag by chaining Module1.mg (element at mIndex), then Module1.mf, then
        /// Module1.mn. ReadOnly, Show and VisibleInCurrentVisibilityState differ only in that last
        /// call.
        /// </summary>
        unsafe public bool ReadOnly {
			[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get {
				bool num;
				PropertyArrayImpl* impObj = this.mpArray.GetImpObj();
				int mIndex;
				mIndex = this.mIndex;
				num = Module1.mn(Module1.mf(Module1.mg(impObj, (uint)mIndex)));
				// KeepAlive on this handle also keeps mpArray reachable, so the native array
				// cannot be finalized while the pointer chain above is being used.
				GC.KeepAlive(this);
				return num;
			}
		}

		/// <summary>
		/// Same chain as ReadOnly, but it ends in Module1.mm.
		/// </summary>
		unsafe public bool Show {
			[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get {
				bool num;
				PropertyArrayImpl* impObj = this.mpArray.GetImpObj();
				int index;
				index = this.mIndex;
				num = Module1.mm(Module1.mf(Module1.mg(impObj, (uint)index)));
				GC.KeepAlive(this);
				return num;
			}
		}

		/// <summary>
		/// The native value is cast directly to the enum with no range check, so a value that
		/// matches no defined member comes back as an undefined enum value instead of throwing.
		/// </summary>
		unsafe public DynamicBlockReferencePropertyUnitsType UnitsType {
			get {
				PropertyArrayImpl* impObj = this.mpArray.GetImpObj();
				uint index = (uint)this.mIndex;
				DynamicBlockReferencePropertyUnitsType num = (DynamicBlockReferencePropertyUnitsType) Module1.ml(Module1.mf(Module1.mg(impObj, index)));
				GC.KeepAlive(this);
				return num;
			}
		}

		/// <summary>
		/// Unlike the flag getters, Value goes through Module1.me rather than Module1.mf. The
		/// getter converts the native result with EvalVariantToObject, and the setter passes the
		/// managed value together with that same native target to Module1.hq.
		/// </summary>
		unsafe public object Value {
            get {
                PropertyArrayImpl* impObj = this.mpArray.GetImpObj();
                int mIndex = this.mIndex;
                object value = Module1.EvalVariantToObject(Module1.me(Module1.mg(impObj, (uint)mIndex)));
                GC.KeepAlive(this);
                return value;
            }
            set {
                PropertyArrayImpl* impObj = this.mpArray.GetImpObj();
                int mIndex = this.mIndex;
                // The setter reaches the native element through the same me(mg(...)) path the
                // getter reads from, so a later get sees what was written here.
                Module1.hq(value, Module1.me(Module1.mg(impObj, (uint)mIndex)));
                GC.KeepAlive(this);
            }
        }

		/// <summary>
		/// Same chain as ReadOnly, but it ends in Module1.mk.
		/// </summary>
		unsafe public bool VisibleInCurrentVisibilityState {
			[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get {
				bool num;
				PropertyArrayImpl* impObj = this.mpArray.GetImpObj();
				int mIndex;
				mIndex = this.mIndex;
				num = Module1.mk(Module1.mf(Module1.mg(impObj, (uint)mIndex)));
				GC.KeepAlive(this);
				return num;
			}
		}
    }

    /// <summary>
    /// Walks the collection by index, checking against the live Count instead of a snapshot; it
    /// holds no native pointer itself.
    /// </summary>
    public sealed class AdvancedBlockReferencePropertyCollectionEnumerator : IEnumerator {
        AdvancedBlockReferencePropertyCollection m_col;
		/// <summary>
		/// The cursor starts at -1, meaning before the first element; valid positions are 0 to
		/// Count - 1.
		/// </summary>
		int m_i;

        internal AdvancedBlockReferencePropertyCollectionEnumerator(AdvancedBlockReferencePropertyCollection collection) {
			m_col = collection;
			m_i = -1;
		}

        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool MoveNext() {
			// The cursor advances unconditionally, so calls after the end keep increasing it, and
			// MoveNext keeps returning false. Example: with Count 2, successive calls return true,
			// true, false.
			this.m_i = m_i + 1;
			bool hasCurrent = (m_i < m_col.Count);
			GC.KeepAlive(this);
			return hasCurrent;
		}

		/// <summary>
		/// Returns the cursor to before the first element, so the next MoveNext lands on index 0
		/// again.
		/// </summary>
		public void Reset() {
			m_i = -1;
		}

		/// <summary>
		/// Builds a new handle on every read, so two reads at the same position return different
		/// objects for the same element. It throws InvalidOperationException before the first
		/// MoveNext and after the end.
		/// </summary>
		public Object Current {
			get {
				if ((this.m_i >= 0) && (m_i < m_col.Count)) {
					GC.KeepAlive(this);
					return new AdvancedBlockReferenceProperty(m_col, m_i);
				}
				throw new InvalidOperationException();
			}
		}
    }
}

namespace d {
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Threading;

	/// <summary>
	/// Base exception for the module failing to load; the three constructors cover deserialization,
	/// wrapping an inner exception, and a message only.
	/// </summary>
	[SerializableAttribute]
    internal class ModuleLoadException : Exception {
        /// <summary>
        /// Fixed message text that callers can use when a second failure happens while the first is
        /// being handled.
        /// </summary>
        public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";
    
        protected ModuleLoadException(SerializationInfo info, StreamingContext context) : base(info, context) { }
        public ModuleLoadException(string message, Exception innerException) : base(message, innerException) { }
        public ModuleLoadException(string message) : base(message) { }
    }

    /// <summary>
    /// Carries a third exception, NestedException, next to the primary InnerException, so that both
    /// failures survive in a single exception object.
    /// </summary>
    [SerializableAttribute]
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException {
        /// <summary>
        /// Placeholders: {0} is the runtime type, {1} the message, {2} the inner exception text and
        /// {3} the nested exception text, each placed between its own start and end markers.
        /// </summary>
        private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";
        private Exception nested;
    
        /// <summary>
        /// Reads the nested exception from the key "NestedException", which must match the key
        /// written in GetObjectData or deserialization loses that exception.
        /// </summary>
        protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) : base(info, context) {
            string key = "NestedException";
            Type type = typeof(Exception);
            this.NestedException = (Exception)info.GetValue(key, type);
            System.GC.KeepAlive(this);
        }
    
        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException) {
            this.NestedException = nestedException;
        }
    
        public Exception NestedException {
            get { return this.nested; }
            set { this.nested = value; }
        }
        
        /// <summary>
        /// Builds the combined report; a missing inner or nested exception becomes an empty section
        /// instead of the text "null".
        /// </summary>
        public override string ToString() {
            string innerText;
            string nestedText;

            if (this.InnerException != null) {
                innerText = this.InnerException.ToString();
            } else {
                innerText = string.Empty;
            }

            if (this.NestedException != null) {
                nestedText = this.NestedException.ToString();
            } else {
                nestedText = string.Empty;
            }
            // Each argument is passed through a null check again, so string.Format never receives
            // a null argument.
            object[] args = new object[4] {
                this.GetType(), this.Message != null ? this.Message : string.Empty, innerText != null ? innerText : string.Empty, nestedText != null ? nestedText : string.Empty
            };
            string result = string.Format(formatString, args);
            System.GC.KeepAlive(this);
            return result;
        }
        
        /// <summary>
        /// Writes the base fields first and then adds the nested exception under the key that the
        /// protected constructor reads back, keeping serialization symmetric.
        /// </summary>
        [System.Security.SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            Exception nestedValue;
            Type type = typeof(Exception);
            nestedValue = this.NestedException;
            info.AddValue("NestedException", nestedValue, type);
            System.GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// A process-wide stack of EventHandler callbacks. Because Stack enumerates from the top,
    /// SingletonDomainUnload invokes the handlers in reverse order of AddHandler, so the last one
    /// added runs first.
    /// </summary>
    internal class ModuleUninitializer : Stack {
        /// <summary>
        /// A single static lock shared by AddHandler and SingletonDomainUnload, so handlers cannot
        /// be pushed while the list is being run.
        /// </summary>
        static private object @lock = new object();
        internal static ModuleUninitializer _ModuleUninitializer;

        /// <summary>
        /// Pushes a handler under the lock. Monitor.Enter with the ref flag lets the finally block
        /// release the lock only if it was actually taken.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        internal void AddHandler(EventHandler handler) {
            bool @lockWasTaken = false;
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try {
                System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(@lock, ref lockWasTaken);
                // Prepares the delegate ahead of time, so invoking it later during unload does not
                // first depend on preparing its code.
                RuntimeHelpers.PrepareDelegate(handler);
                this.Push(handler);
            } finally {
                if (lockWasTaken) {
                    Monitor.Exit(@lock);
                }
            }
        }

        /// <summary>
        /// The static constructor creates the single instance, which subscribes itself to the
        /// unload events as a side effect of its private constructor.
        /// </summary>
        [System.Security.SecurityCritical]
        unsafe static ModuleUninitializer() {
            ModuleUninitializer._ModuleUninitializer = new ModuleUninitializer();
        }

        [System.Security.SecuritySafeCritical]
        unsafe private ModuleUninitializer() {
            // One delegate instance is attached to both DomainUnload and ProcessExit, so either
            // event runs the same stacked handlers.
            EventHandler handler = new EventHandler(this.SingletonDomainUnload);
            AppDomain.CurrentDomain.DomainUnload += handler;
            AppDomain.CurrentDomain.ProcessExit += handler;
        }

        [System.Security.SecurityCritical]
        [System.Runtime.ConstrainedExecution.PrePrepareMethod]
        private void SingletonDomainUnload(object source, EventArgs arguments) {
            bool @lockWasTaken = false;
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try {
                System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(@lock, ref lockWasTaken);
                IEnumerator enumerator = this.GetEnumerator();
                try { while (enumerator.MoveNext()) {
                    ((EventHandler)enumerator.Current).Invoke(source, arguments);
                } }
                finally {
                    // The non-generic enumerator is disposed only if it implements IDisposable.
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null) {
                        disposable.Dispose();
                    }
                }
            } finally {
                if (lockWasTaken) {
                    Monitor.Exit(@lock);
                }
            }
        }
    }
}

/// <summary>
/// Opaque native types: each struct only reserves the byte size given in StructLayout so that
/// pointers to it can be typed on the managed side, and its single field does not describe the
/// native layout. These first ones carry UnsafeValueTypeAttribute.
/// </summary>
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=30)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute]
internal unsafe struct NativeBlock30
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=33)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute]
internal unsafe struct NativeBlock33
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=36)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute]
internal unsafe struct NativeBlock36
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=40)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute]
internal unsafe struct NativeBlock40
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=43)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute]
internal unsafe struct NativeBlock43
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=47)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute]
internal unsafe struct NativeBlock47
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=49)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute]
internal unsafe struct NativeBlock49
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=52)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute]
internal unsafe struct NativeBlock52
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=57)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute]
internal unsafe struct NativeBlock57
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=76)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute]
internal unsafe struct NativeBlock76
{
    long __instance;
}
/// <summary>
/// This group uses int-sized placeholder fields and no UnsafeValueTypeAttribute; only the declared
/// Size matters to managed code.
/// </summary>
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=20)]
internal unsafe struct NativeRecord20
{
    int __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=28)]
internal unsafe struct NativeRecord28
{
    int __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=12)]
internal unsafe struct NativeRecord12
{
    int __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=20)]
internal unsafe struct NativeFlags20
{
    int __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=28)]
internal unsafe struct NativeFlags28
{
    int __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=36)]
internal unsafe struct NativeFlags36
{
    int __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=44)]
internal unsafe struct NativeFlags44
{
    int __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=52)]
internal unsafe struct NativeFlags52
{
    int __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=12)]
internal unsafe struct NativeFlags12
{
    int __instance;
}
/// <summary>
/// Opaque types for native exception records, the runtime host and COM interfaces, again sized only
/// through StructLayout.
/// </summary>
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=16)]
internal unsafe struct _EXCEPTION_POINTERS
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=64)]
internal unsafe struct EHExceptionRecord
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=4)]
internal unsafe struct HINSTANCE__
{
    int __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=8)]
internal unsafe struct ICLRRuntimeHost
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=8)]
internal unsafe struct ICorRuntimeHost
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=8)]
internal unsafe struct IUnknown
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=64)]
internal unsafe struct BraratiaManagedDynamicBlockModule
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=16)]
internal unsafe struct ManagedFactoryBase
{
    long __instance;
}
/// <summary>
/// Opaque 64-byte module type; the nested RxModules gets its own separate 24-byte size.
/// </summary>
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=64)]
internal unsafe struct ManagedModuleBase
{
    long __instance;
    [System.Runtime.CompilerServices.NativeCppClassAttribute]
    [StructLayout(LayoutKind.Sequential, Size=24)]
    internal unsafe struct RxModules
    {
        long __instance;
    }
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=8)]
internal unsafe struct NativeHandle8
{
    long __instance;
}
/// <summary>
/// Target type of the collection's GetImpObj. Its declared 8-byte size is the size passed to
/// Module1.delete when the collection frees the array.
/// </summary>
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=8)]
internal unsafe struct PropertyArrayImpl
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=16)]
internal unsafe struct OdArrayBuffer
{
    int __instance;
}
/// <summary>
/// Target type of AdvancedBlockReference.GetImpObj; managed code uses it only as a pointer passed
/// to Module1.lu.
/// </summary>
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=40)]
internal unsafe struct OdDbAdvancedBlockReference
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=88)]
internal unsafe struct OdDbAdvancedBlockReferenceProperty
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=32)]
internal unsafe struct OdDbDatabase
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=24)]
internal unsafe struct OdDbDynBlockReferenceProperty
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=48)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute]
internal unsafe struct OdDbEvalVariant
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=8)]
internal unsafe struct OdDbObjectId
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=48)]
internal unsafe struct OdDbStub
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=8)]
internal unsafe struct OdError
{
    long __instance;
}
/// <summary>
/// The point types reserve 16 and 24 bytes behind a double field; managed code here never reads
/// their coordinates.
/// </summary>
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=16)]
internal unsafe struct OdGePoint2d
{
    double __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=24)]
internal unsafe struct OdGePoint3d
{
    double __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=4)]
internal unsafe struct OdRefCounter
{
    int __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=40)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute]
internal unsafe struct OdResBuf
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=16)]
internal unsafe struct OdRxDynamicLinker
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=16)]
internal unsafe struct OdRxModule
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=16)]
internal unsafe struct OdRxObject
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=80)]
internal unsafe struct NativeContext80
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=8)]
internal unsafe struct NativeSlot
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=8)]
internal unsafe struct NativeCookie
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=8)]
internal unsafe struct NativeToken
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=8)]
internal unsafe struct NativeTicket
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=8)]
internal unsafe struct OdString
{
    long __instance;
}
/// <summary>
/// Both GUID types reserve 16 bytes behind an int field.
/// </summary>
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=16)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute]
internal unsafe struct _GUID
{
    int __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=64)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute]
internal unsafe struct _IMAGE_DOS_HEADER
{
    short __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=40)]
internal unsafe struct _RTL_CRITICAL_SECTION
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=16)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute]
internal unsafe struct __s_GUID
{
    int __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=16)]
internal unsafe struct __std_exception_data
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=36)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute]
internal unsafe struct _s__CatchableType
{
    int __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=36)]
[System.Runtime.CompilerServices.UnsafeValueTypeAttribute]
internal unsafe struct _s__RTTIBaseClassDescriptor
{
    int __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=20)]
internal unsafe struct _s__RTTIClassHierarchyDescriptor
{
    int __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=36)]
internal unsafe struct _s__RTTICompleteObjectLocator2
{
    int __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=28)]
internal unsafe struct _s__ThrowInfo
{
    int __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=8)]
internal unsafe struct NativeAnchor
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=24)]
internal unsafe struct NativeStringHolder
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=24)]
internal unsafe struct NativeVectorHolder
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=24)]
internal unsafe struct NativeMapHolder
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=24)]
internal unsafe struct NativeListHolder
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=24)]
internal unsafe struct NativeSetHolder
{
    long __instance;
}
[System.Runtime.CompilerServices.NativeCppClassAttribute]
[StructLayout(LayoutKind.Sequential, Size=24)]
internal unsafe struct NativeQueueHolder
{
    long __instance;
}
namespace d {
    /// <summary>
    /// Opaque 8-byte type in the same d namespace as the module-load helpers above.
    /// </summary>
    [System.Runtime.CompilerServices.NativeCppClassAttribute]
    [StructLayout(LayoutKind.Sequential, Size=8)]
    internal unsafe struct LanguageSupport
    {
        long __instance;
    }
}
namespace ATL {
    /// <summary>
    /// Opaque ATL module and object-map types, sized only for pointer use.
    /// </summary>
    [System.Runtime.CompilerServices.NativeCppClassAttribute]
    [StructLayout(LayoutKind.Sequential, Size=96)]
    internal unsafe struct CAtlBaseModule
    {
        long __instance;
    }
    [System.Runtime.CompilerServices.NativeCppClassAttribute]
    [StructLayout(LayoutKind.Sequential, Size=72)]
    internal unsafe struct CAtlComModule
    {
        long __instance;
    }
    [System.Runtime.CompilerServices.NativeCppClassAttribute]
    [StructLayout(LayoutKind.Sequential, Size=64)]
    internal unsafe struct _ATL_OBJMAP_ENTRY110
    {
        long __instance;
    }
}
namespace std {
    /// <summary>
    /// Opaque native exception types; each reserves 24 bytes behind a long field.
    /// </summary>
    [System.Runtime.CompilerServices.NativeCppClassAttribute]
    [StructLayout(LayoutKind.Sequential, Size=24)]
    internal unsafe struct bad_alloc
    {
        long __instance;
    }
    [System.Runtime.CompilerServices.NativeCppClassAttribute]
    [StructLayout(LayoutKind.Sequential, Size=24)]
    internal unsafe struct bad_array_new_length
    {
        long __instance;
    }
    [System.Runtime.CompilerServices.NativeCppClassAttribute]
    [StructLayout(LayoutKind.Sequential, Size=24)]
    internal unsafe struct exception
    {
        long __instance;
    }
}
