/*
 * Starts the module under constrained execution regions and reports failures through a message
 * slot. The slot is a GCHandle whose value lives in the first 8 bytes of a native block.
 * InitializeHelperEx must fill that slot before StoreMessageInStringCreator or
 * ExtractMessageFromStringCreator read it, and ExitStubHelper frees and zeroes it last. A lock
 * context is shared through activeSyncStringContext and counted in initcount. The two exit-table
 * setups only allocate when TestAndEnterSyncString reports that context active.
 */
using c;
using Microsoft.VisualC;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using System.Threading;
using System.Windows;

internal partial class Module1
{
	[SecurityCritical]
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void InitializeModule(LanguageSupport* languageSupport)
	{
		// Set only after aew is incremented, so the catch blocks call bhh just when that increment
		// really happened.
		bool flag = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			// The failure text is stored before any work, so whichever step throws, the catch
			// blocks can read it back.
			Module1.StoreMessageInStringCreator((iv*)languageSupport, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			// The increment sits in the finally of an empty try inside a constrained region, so a
			// thread abort cannot cut it off halfway and flag always matches it.
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref Module1.aew);
				flag = true;
			}
			Module1.bhc(languageSupport);
		}
		catch (Exception ex)
		{
			// Any exception from bhc or an earlier step ends here; bhh runs only if the counter
			// was raised, then bge gets the stored message and the exception.
			if (flag)
			{
				Module1.bhh(languageSupport, ex);
			}
			Module1.bge(Module1.ExtractMessageFromStringCreator((iv*)languageSupport), ex);
		}
		catch
		{
			// Exceptions that are not Exception objects arrive here, so null is passed in place of
			// one.
			if (flag)
			{
				Module1.bhh(languageSupport, null);
			}
			Module1.bge(Module1.ExtractMessageFromStringCreator((iv*)languageSupport), (Exception)null);
		}
	}
	[SecuritySafeCritical]
	internal unsafe static string ExtractMessageFromStringCreator(iv* creator)
	{
		// The first 8 bytes of the block hold the GCHandle value written by InitializeHelperEx,
		// and its target is read back as the message string.
		IntPtr value = new IntPtr((void*)(*((long*)creator)));
		GCHandle gchandle = GCHandle.FromIntPtr(value);
		return (string)gchandle.Target;
	}
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static iv* StoreMessageInStringCreator(iv* creator, string message)
	{
		// Replacing the target of the same handle keeps one handle for the block's whole life
		// instead of allocating a new one per message.
		IntPtr value = new IntPtr((void*)(*((long*)creator)));
		GCHandle gchandle = GCHandle.FromIntPtr(value);
		gchandle.Target = message;
		return creator;
	}
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void ExitStubHelper(iv* creator)
	{
		IntPtr value = new IntPtr((void*)(*((long*)creator)));
		GCHandle gchandle = GCHandle.FromIntPtr(value);
		// Freeing and then zeroing the slot leaves no stale handle value; a later Extract or Store
		// on this block would fail on the zero handle.
		gchandle.Free();
		*(long*)creator = 0L;
	}
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static iv* InitializeHelperEx(iv* creator)
	{
		// A handle with a null target is enough here; StoreMessageInStringCreator fills in the
		// string later.
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)creator = (long)intPtr.ToPointer();
		return creator;
	}
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static ValueType GetActiveSyncStringContext()
	{
		ValueType result;
		// A null pointer means no context; otherwise the stored value is turned back into a
		// GCHandle and returned boxed.
		if (Module1.activeSyncStringContext == null)
		{
			result = null;
		}
		else
		{
			IntPtr value = new IntPtr(Module1.activeSyncStringContext);
			result = (ValueType)GCHandle.FromIntPtr(value);
		}
		return result;
	}
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void AllocateActiveSyncStringContext(object value)
	{
		// Clears the pointer before bhs receives the new value.
		Module1.activeSyncStringContext = (void*)0;
		Module1.bhs(value);
	}
	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSyncStringActive()
	{
		int active;
		// The context counts as active exactly when bht returns a non-null value.
		if (Module1.bht() == null)
		{
			active = 0;
		}
		else
		{
			active = 1;
		}
		return unchecked((byte)active) != 0;
	}
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void AddSyncStringReference()
	{
		// The first reference, or the first after the context went inactive, allocates a new lock
		// object and restarts the count, so after this call initcount is 1.
		if (!Module1.IsSyncStringActive())
		{
			Module1.AllocateActiveSyncStringContext(new object());
			Module1.initcount = 0;
		}
		Module1.initcount++;
	}
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ReleaseSyncStringReference()
	{
		Module1.initcount--;
		// Must balance AddSyncStringReference: two Add calls give 2, two Release calls bring it
		// back to 0, and only the second one calls bhu.
		if (Module1.initcount == 0)
		{
			Module1.bhu();
		}
	}
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void EnterSyncString()
	{
		// Locks on the object returned by bht; each call must be matched by ExitSyncString on the
		// same thread, and Monitor throws if that object is null.
		Monitor.Enter(Module1.bht());
	}
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ExitSyncString()
	{
		Monitor.Exit(Module1.bht());
	}
	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterSyncString()
	{
		bool result = false;
		// Takes the lock only when the context is active and reports whether it did; a true result
		// must be matched by an exit.
		if (Module1.IsSyncStringActive())
		{
			Module1.EnterSyncString();
			result = true;
		}
		return result;
	}
	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryExitSyncString()
	{
		bool result = false;
		if (Module1.IsSyncStringActive())
		{
			Module1.ExitSyncString();
			result = true;
		}
		return result;
	}
	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TestAndEnterSyncString()
	{
		// Adds a reference but takes no lock; the result tells whether the context is active
		// afterwards.
		Module1.AddSyncStringReference();
		return Module1.IsSyncStringActive();
	}
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void LeaveSyncStringAndCheckIfFree()
	{
		Module1.ReleaseSyncStringReference();
	}
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_m()
	{
		bool flag = true;
		int result = 0;
		// On success a 256-byte unmanaged block holds the table; begin and end share one encoded
		// address, so the list starts empty, and 32 slots of 8-byte pointers fill the 256 bytes.
		// Returns 1 only when allocated, else 0.
		if (Module1.TestAndEnterSyncString() == flag)
		{
			IntPtr intPtr = Marshal.AllocHGlobal(256);
			Module1.afn = (delegate*<void>*)Module1.EncodePointer(intPtr.ToPointer());
			Module1.afr = Module1.afn;
			Module1.afo = 32UL;
			result = 1;
		}
		return result;
	}
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		bool flag = true;
		// Same setup for the app-domain table, but the result is 1 whether or not the block was
		// allocated.
		if (Module1.TestAndEnterSyncString() == flag)
		{
			IntPtr intPtr = Marshal.AllocHGlobal(256);
			Module1.__onexitbegin_app_domain = (delegate*<void>*)Module1.EncodePointer(intPtr.ToPointer());
			Module1.__onexitend_app_domain = Module1.__onexitbegin_app_domain;
			Module1.__exit_list_size_app_domain = 32UL;
		}
		return 1;
	}
	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(ThisModule).Module.ModuleHandle;
	}
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static delegate*<void*> ReturnUnmanagedMethodPointer(delegate*<void*> methodToken)
	{
		// The value passed is read as a metadata token and resolved in this module to its method's
		// native entry point.
		IntPtr functionPointer = Module1.GetThisModuleHandle().ResolveMethodHandle((int)(long)methodToken).GetFunctionPointer();
		return (delegate*<void*>)((void*)functionPointer);
	}
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	public static extern unsafe void* EncodePointer(void* _Ptr);
	/// <summary>
	/// Statics marked FixedAddressValueType keep one fixed address, so native code can hold
	/// pointers to them.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;
	[FixedAddressValueType]
	internal static unsafe void* activeSyncStringContext;
	/// <summary>
	/// Count of live references to the sync context; reset to 0 whenever a new context is
	/// allocated.
	/// </summary>
	[FixedAddressValueType]
	internal static int initcount;
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;
}
