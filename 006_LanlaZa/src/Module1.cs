/*
 * Unsafe static helpers that connect a native CAD runtime with the LanlaZa managed wrapper types.
 * They release and allocate native buffers, create and destroy native module, jig and reactor
 * objects, and keep managed objects reachable from native structs through GCHandle slots. Native
 * reactor and monitor callbacks arrive here and become managed events raised on Application or an
 * Editor, and any results are written back through the native out-pointers. Many of the structs
 * passed in are read only through their first 8 bytes: a GCHandle, an array data pointer whose
 * header sits 16 bytes below it, or an owned native pointer. The last group keeps module load and
 * unload state in static flags and a shared counter, so teardown steps run in a fixed order and
 * the final step runs only on the last decrement.
 */
using System;
using System.Diagnostics;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal partial class Module1
{
	/// <summary>
	/// Every ReleaseArrayBuffer overload follows one pattern: the first 8 bytes of the struct hold
	/// the array's data pointer, and the block handed to the release routine starts 16 bytes below
	/// it. For example, a stored pointer of 0x1010 passes 0x1000.
	/// </summary>
	internal static unsafe void ReleaseArrayBuffer(bg* a)
	{
		Module1.agg(*(long*)a - 16L);
	}

	internal static unsafe void delete(void* A_0, void* A_1, h.__clr_placement_new_t A_2)
	{
	}

	internal static unsafe void ReleaseArrayBuffer(bh* a)
	{
		Module1.agr(*(long*)a - 16L);
	}

	/// <summary>
	/// Converts a managed string into the native string at outStr by way of a temporary unmanaged
	/// UTF-16 copy.
	/// </summary>
	internal static unsafe void MgdStringToWstring(std.bm* outStr, string str)
	{
		// StringToHGlobalUni writes the characters followed by a terminating null, so aht can find
		// the length by walking the characters.
		IntPtr hglobal = Marshal.StringToHGlobalUni(str);
		char* chars = (char*)hglobal.ToPointer();
		ulong length = Module1.aht(chars);
		// The buffer is freed on the next line, so outStr must not go on pointing into it after
		// agv returns.
		Module1.agv(outStr, chars, length);
		Marshal.FreeHGlobal(hglobal);
	}

	/// <summary>
	/// Returns the pointer that color already holds and allocates nothing. The result is valid only
	/// as long as that underlying object is.
	/// </summary>
	internal static unsafe OdCmColor* ColorToOdCmColor(Teigha.Colors.Color color)
	{
		IntPtr unmanagedObject = color.UnmanagedObject;
		return (OdCmColor*)unmanagedObject.ToPointer();
	}

	internal static unsafe void DestroyStringStorage(std.bn._Bxty* a)
	{
	}

	internal static unsafe void DestroyAllocator(std.bp* a)
	{
	}

	/// <summary>
	/// Returns a fixed limit, long.MaxValue minus one, whatever a points to.
	/// </summary>
	internal static unsafe ulong MaxStringSize(std.bm* a)
	{
		return 9223372036854775806ul;
	}

	/// <summary>
	/// Allocates room for _Count two-byte characters and returns null when the count is zero.
	/// </summary>
	internal static unsafe char* AllocateChars(std.bo* a, ulong _Count)
	{
		// Rejecting counts above long.MaxValue keeps the product on the next line inside a ulong.
		// The largest accepted count times 2 gives 2^64 - 2.
		if (_Count > 9223372036854775807ul)
		{
			Module1.ahq();
		}
		ulong size = _Count * 2ul;
		void* result;
		// Requests of 4096 bytes or more go to ahi and smaller ones go to @new. For example, 10
		// chars make 20 bytes and go to @new, while 2048 chars make exactly 4096 bytes and go to
		// ahi. Memory must be released through the path that matches the size it was allocated
		// with.
		if (size == 0ul)
		{
			result = null;
		}
		else if (size >= 4096ul)
		{
			result = Module1.ahi(size);
		}
		else
		{
			result = Module1.@new(size);
		}
		return (char*)result;
	}

	/// <summary>
	/// Creates the module object lazily and caches it in ml. Later calls return the cached pointer
	/// and leave *hModule alone.
	/// </summary>
	internal static unsafe OdRxModule* odrxCreateModuleObject(HINSTANCE__** hModule)
	{
		if (Module1.ml == null)
		{
			cb* created;
			HINSTANCE__* instance = *hModule;
			// Reserves 32 bytes first and constructs into them with ail only if the allocation
			// returned a non-null pointer. If it returned null, ml stays null and the next call
			// tries again.
			cb* module = (cb*)Module1.aik(32ul);
			try
			{
				if (module != null)
				{
					created = Module1.ail(module, instance);
				}
				else
				{
					created = null;
				}
			}
			catch
			{
				// If construction throws, the raw block is returned with odrxFree before the
				// exception is rethrown, so no half-built object is kept in ml.
				Module1.DeleteModuleObject((void*)module);
				throw;
			}
			// After the object is cached, the caller's module handle is set to null. This happens
			// only on the call that creates the object.
			Module1.ml = (OdRxModule*)created;
			*hModule = null;
		}
		return Module1.ml;
	}

	/// <summary>
	/// Writes four fixed numbers through the pointers. All four must point to writable ints.
	/// </summary>
	internal static unsafe void odrxGetAPIVersion(int* nMajorVersion, int* nMinorVersion, int* nMajorBuildVersion, int* nMinorBuildVersion)
	{
		*nMajorVersion = 26;
		*nMinorVersion = 12;
		*nMajorBuildVersion = 0;
		*nMinorBuildVersion = 0;
	}

	/// <summary>
	/// The Delete*Object helpers in this file all hand the raw block to odrxFree without running
	/// any destructor. They are the counterparts of raw allocations like the one in
	/// odrxCreateModuleObject.
	/// </summary>
	internal static unsafe void DeleteModuleObject(void* p)
	{
		Module1.odrxFree(p);
	}

	/// <summary>
	/// Each DestroyRxObject overload casts its pointer to OdRxObject* and passes it to bjh, so all
	/// of them take the same teardown path.
	/// </summary>
	internal static unsafe void DestroyRxObject(cb* a)
	{
		Module1.bjh((OdRxObject*)a);
	}

	internal static unsafe void DestroyRxObject(BraratiaCoreManagedWrappersModule* a)
	{
		Module1.bjh((OdRxObject*)a);
	}

	internal static unsafe void DeleteWrappersModuleObject(void* p)
	{
		Module1.odrxFree(p);
	}

	internal static unsafe void DestroyRxObject(ca* a)
	{
		Module1.bjh((OdRxObject*)a);
	}

	internal static unsafe void DestroyRxObject(LanlaZa.EditorInput.IcTypedValueConverter* a)
	{
		Module1.bjh((OdRxObject*)a);
	}

	internal static unsafe void DestroyRxObject(TypedValueConverter* a)
	{
		Module1.bjh((OdRxObject*)a);
	}

	internal static unsafe void DestroyRxObject(OdRxModule* a)
	{
		Module1.bjh((OdRxObject*)a);
	}

	internal static unsafe void DeleteJigObject(void* p)
	{
		Module1.odrxFree(p);
	}

	internal static unsafe void DestroyObjectsListDrawable(IcMgObjectsListDrawable* a)
	{
		Module1.bjq((IcEdObjectsListDrawable*)a);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDrawJig(IcMgDrawJig* a)
	{
		return true;
	}

	/// <summary>
	/// Allocates 64 bytes and constructs a native draw jig bound to objDrawJig with ajm. A null
	/// allocation yields null rather than an exception.
	/// </summary>
	internal static unsafe IcMgDrawJig* CreateNativeDrawJig(LanlaZa.EditorInput.DrawJig objDrawJig)
	{
		IcMgDrawJig* created;
		IcMgDrawJig* jig = (IcMgDrawJig*)Module1.akh(64ul);
		try
		{
			if (jig != null)
			{
				created = Module1.ajm(jig, objDrawJig);
			}
			else
			{
				created = null;
			}
		}
		catch
		{
			// If ajm throws, the block is freed with DeleteJigObject and the exception propagates,
			// so the caller never receives a partly built jig.
			Module1.DeleteJigObject((void*)jig);
			throw;
		}
		return created;
	}

	internal static unsafe OdDbEntity* GetDrawJigEntity(IcMgDrawJig* a)
	{
		return null;
	}

	[SecuritySafeCritical]
	internal static unsafe LanlaZa.EditorInput.DrawJig GetHandleTarget(cp* a)
	{
		// The first 8 bytes of a hold a GCHandle stored as a long. A slot already zeroed by
		// FreeHandle makes GCHandle.FromIntPtr throw, and a target of another type makes the cast
		// throw.
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
		return (LanlaZa.EditorInput.DrawJig)handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe cp* SetHandleTarget(cp* a, LanlaZa.EditorInput.DrawJig t)
	{
		// Only the handle's target changes. The slot value stays the same, so every copy of the
		// slot sees the new object.
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
		handle.Target = t;
		return a;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeHandle(cp* a)
	{
		// The handle is freed before the slot is zeroed. Afterwards, any Get or Set call on this
		// slot throws instead of reusing a dead handle.
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
		handle.Free();
		*(long*)a = 0L;
	}

	/// <summary>
	/// Allocates a normal GCHandle with a null target and stores it in the slot. The caller sets
	/// the target later with SetHandleTarget and must release it with FreeHandle.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe cp* AllocateHandle(cp* a)
	{
		*(long*)a = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt64();
		return a;
	}

	internal static unsafe IcMgEntityJig* CreateNativeEntityJig(OdDbEntity* objEntity, LanlaZa.EditorInput.EntityJig objEntityJig)
	{
		IcMgEntityJig* created;
		// Same pattern as CreateNativeDrawJig, except the block is 152 bytes and akj also receives
		// the native entity.
		IcMgEntityJig* jig = (IcMgEntityJig*)Module1.akh(152ul);
		try
		{
			if (jig != null)
			{
				created = Module1.akj(jig, objEntity, objEntityJig);
			}
			else
			{
				created = null;
			}
		}
		catch
		{
			Module1.DeleteJigObject((void*)jig);
			throw;
		}
		return created;
	}

	[SecuritySafeCritical]
	internal static unsafe LanlaZa.EditorInput.EntityJig GetHandleTarget(di* a)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
		return (LanlaZa.EditorInput.EntityJig)handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe di* SetHandleTarget(di* a, LanlaZa.EditorInput.EntityJig t)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
		handle.Target = t;
		return a;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeHandle(di* a)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
		handle.Free();
		*(long*)a = 0L;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe di* AllocateHandle(di* a)
	{
		*(long*)a = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt64();
		return a;
	}

	[SecuritySafeCritical]
	internal static unsafe ValueType GetHandleTarget(ck* a)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
		return (ValueType)handle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeHandle(ck* a)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
		handle.Free();
		*(long*)a = 0L;
	}

	/// <summary>
	/// Transfers ownership: it returns the stored result buffer pointer and zeroes the slot, so the
	/// struct no longer refers to it and the caller becomes responsible for it.
	/// </summary>
	internal static unsafe OdResBuf* ReleaseResBuf(z* a)
	{
		OdResBuf* resBuf = *(OdResBuf**)a;
		*(long*)a = 0L;
		return resBuf;
	}

	internal static unsafe void delete(void* A_0, void* A_1, g.__clr_placement_new_t A_2)
	{
	}

	internal static unsafe void DestroyExceptionPtr(std.exception_ptr* a)
	{
		Module1.__ExceptionPtrDestroy((void*)a);
	}

	internal static int _AfxInitManaged()
	{
		return 0;
	}

	/// <summary>
	/// Registers amb with _atexit_m so that it runs at the module's exit processing.
	/// </summary>
	internal static unsafe void RegisterAtExit()
	{
		Module1._atexit_m((delegate*<void>)(&amb));
	}

	internal static unsafe void ReleaseArrayBuffer(em* a)
	{
		Module1.amp(*(long*)a - 16L);
	}

	internal static unsafe void ReleaseArrayBuffer(w* a)
	{
		Module1.amo(*(long*)a - 16L);
	}

	internal static unsafe void ReleaseArrayBuffer(eg* a)
	{
		Module1.amn(*(long*)a - 16L);
	}

	internal static unsafe void DeleteEditorReactorsObject(void* p)
	{
		Module1.odrxFree(p);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEditorReactorsActive(LanlaZa.ApplicationServices.EditorReactors* a)
	{
		return true;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeHandle(ft* a)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
		handle.Free();
		*(long*)a = 0L;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe ft* SetHandleTarget(ft* a, System.WeakReference<LanlaZa.ApplicationServices.Document> t)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
		handle.Target = t;
		return a;
	}

	/// <summary>
	/// Replaces the target only when the new weak reference is a different object from the current
	/// one. Passing the same instance leaves the handle untouched.
	/// </summary>
	internal static unsafe void ResetHandle(msclr.eq* a, System.WeakReference<LanlaZa.ApplicationServices.Document> _new_ptr)
	{
		if ((object)Module1.GetHandleTarget((ft*)a) != (object)_new_ptr)
		{
			Module1.GetHandleTarget((ft*)a);
			Module1.SetHandleTarget((ft*)a, _new_ptr);
		}
	}

	[SecuritySafeCritical]
	internal static unsafe System.WeakReference<LanlaZa.ApplicationServices.Document> GetHandleTarget(ft* a)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
		return (System.WeakReference<LanlaZa.ApplicationServices.Document>)handle.Target;
	}

	internal static unsafe void DeleteDocumentReactorObject(void* p)
	{
		Module1.odrxFree(p);
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeHandle(fs* a)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
		handle.Free();
		*(long*)a = 0L;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe fs* SetHandleTarget(fs* a, System.WeakReference<LanlaZa.ApplicationServices.DocumentCollection> t)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
		handle.Target = t;
		return a;
	}

	internal static unsafe void ResetHandle(msclr.ep* a, System.WeakReference<LanlaZa.ApplicationServices.DocumentCollection> _new_ptr)
	{
		if ((object)Module1.GetHandleTarget((fs*)a) != (object)_new_ptr)
		{
			Module1.GetHandleTarget((fs*)a);
			Module1.SetHandleTarget((fs*)a, _new_ptr);
		}
	}

	[SecuritySafeCritical]
	internal static unsafe System.WeakReference<LanlaZa.ApplicationServices.DocumentCollection> GetHandleTarget(fs* a)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
		return (System.WeakReference<LanlaZa.ApplicationServices.DocumentCollection>)handle.Target;
	}

	/// <summary>
	/// Lets managed subscribers inspect and alter a native window message before it is processed.
	/// </summary>
	internal static unsafe int PreTranslateMessage(tagMSG* pMessage)
	{
		// The event args wrap the native message, and subscribers work on that wrapper.
		LanlaZa.ApplicationServices.PreTranslateMessageEventArgs preTranslateMessageEventArgs = new LanlaZa.ApplicationServices.PreTranslateMessageEventArgs(pMessage);
		LanlaZa.ApplicationServices.Core.Application.FirePreTranslateMessage(preTranslateMessageEventArgs);
		// UpdateMessage copies any changes made by subscribers back into the native message.
		preTranslateMessageEventArgs.UpdateMessage(pMessage);
		// Returns 1 if a subscriber marked the message as handled and 0 otherwise.
		return preTranslateMessageEventArgs.Handled ? 1 : 0;
	}

	internal static unsafe void DeleteAppReactorObject(void* p)
	{
		Module1.odrxFree(p);
	}

	internal static unsafe void DeleteActivityReactorObject(void* p)
	{
		Module1.odrxFree(p);
	}

	internal static unsafe void DestroyAppEditorReactors(gx* a)
	{
		Module1.asm((LanlaZa.ApplicationServices.Core.AppEditorReactors*)a);
	}

	internal static unsafe void DestroyActivityTypeReactor(gw* a)
	{
		Module1.bne((IcActivityTypeReactor*)a);
	}

	internal static unsafe void DestroyActivityTypeReactor(LanlaZa.ApplicationServices.Core.AppActivityTypeReactor* a)
	{
		Module1.bne((IcActivityTypeReactor*)a);
	}

	internal static unsafe void OnIdle(LanlaZa.ApplicationServices.Core.AppActivityTypeReactor* a)
	{
		LanlaZa.ApplicationServices.Core.Application.FireIdle(new EventArgs());
	}

	/// <summary>
	/// The native click point is converted to a managed Point3d before the event args are built.
	/// </summary>
	internal static unsafe void OnBeginDoubleClick(LanlaZa.ApplicationServices.Core.AppEditorReactors* a, OdGePoint3d* wcsClickPoint)
	{
		Teigha.Geometry.Point3d point3d = default(Teigha.Geometry.Point3d);
		point3d = Module1.OdGePoint3dToPoint3d(*wcsClickPoint);
		LanlaZa.ApplicationServices.Core.Application.FireBeginDoubleClick(new LanlaZa.ApplicationServices.BeginDoubleClickEventArgs(point3d));
	}

	internal static unsafe void OnBeginQuit(LanlaZa.ApplicationServices.Core.AppEditorReactors* a)
	{
		LanlaZa.ApplicationServices.Core.Application.FireBeginQuit(new EventArgs());
	}

	internal static unsafe void OnSystemVariableChanged(LanlaZa.ApplicationServices.Core.AppEditorReactors* a, OdDbDatabase* pDatabase, OdString* varName)
	{
		// ali exposes the variable name's characters, and new string copies them so the managed
		// event does not depend on the native OdString.
		string value = new string(Module1.ali(varName));
		LanlaZa.ApplicationServices.Core.Application.FireSystemVariableChanged(new LanlaZa.ApplicationServices.SystemVariableChangedEventArgs(true, value));
	}

	internal static unsafe void OnSystemVariableChanging(LanlaZa.ApplicationServices.Core.AppEditorReactors* a, OdDbDatabase* pDatabase, OdString* varName)
	{
		LanlaZa.ApplicationServices.SystemVariableChangingEventArgs e = new LanlaZa.ApplicationServices.SystemVariableChangingEventArgs(new string(Module1.ali(varName)));
		LanlaZa.ApplicationServices.Core.Application.FireSystemVariableChanging(e);
	}

	internal static unsafe void OnQuitAborted(LanlaZa.ApplicationServices.Core.AppEditorReactors* a)
	{
		LanlaZa.ApplicationServices.Core.Application.FireQuitAborted(new EventArgs());
	}

	internal static unsafe void OnQuitWillStart(LanlaZa.ApplicationServices.Core.AppEditorReactors* a)
	{
		LanlaZa.ApplicationServices.Core.Application.FireQuitWillStart(new EventArgs());
	}

	internal static unsafe void DeleteAppEditorReactorObject(void* p)
	{
		Module1.odrxFree(p);
	}

	/// <summary>
	/// True only when bem reports a difference of 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StringEquals(OdString* s1, sbyte* s2)
	{
		return Module1.bem(s1, s2) == 0;
	}

	internal static unsafe OdString* ConstructString(OdString* a)
	{
		Module1.boy(a);
		return a;
	}

	/// <summary>
	/// The first byte of a records whether this guard installed pEditor. The guard installs it only
	/// when no current editor exists yet.
	/// </summary>
	internal static unsafe LanlaZa.EditorInput.MakeSafeCurrentEditor* EnterCurrentEditor(LanlaZa.EditorInput.MakeSafeCurrentEditor* a, LanlaZa.EditorInput.Editor pEditor)
	{
		// Example of nesting: an outer guard finds null, installs E1 and stores 1. An inner guard
		// then finds E1, stores 0, and E1 stays current.
		bool flag = null == LanlaZa.EditorInput.Editor.g_CurrentEditor;
		*(byte*)a = (byte)(flag ? 1 : 0);
		if (flag)
		{
			LanlaZa.EditorInput.Editor.g_CurrentEditor = pEditor;
		}
		return a;
	}

	/// <summary>
	/// Clears the current editor only if this guard installed it. In the nested example, the inner
	/// leave does nothing and the outer leave clears E1.
	/// </summary>
	internal static unsafe void LeaveCurrentEditor(LanlaZa.EditorInput.MakeSafeCurrentEditor* a)
	{
		if (*(byte*)a != 0)
		{
			LanlaZa.EditorInput.Editor.g_CurrentEditor = null;
		}
	}

	internal static unsafe void DeletePointFilterObject(void* p)
	{
		Module1.odrxFree(p);
	}

	internal static unsafe void DeletePointMonitorObject(void* p)
	{
		Module1.odrxFree(p);
	}

	internal static unsafe void DeleteSelectionFilterObject(void* p)
	{
		Module1.odrxFree(p);
	}

	internal static unsafe void DestroyInputPointFilter(hl* a)
	{
		Module1.ayg((LanlaZa.EditorInput.InputPointFilter*)a);
	}

	internal static unsafe void DestroyInputPointMonitor(hk* a)
	{
		Module1.ayc((LanlaZa.EditorInput.InputPointMonitor*)a);
	}

	internal static unsafe void DestroyInputSelectionFilter(hj* a)
	{
		Module1.awv((LanlaZa.EditorInput.InputSelectionFilter*)a);
	}

	internal static unsafe void OnSelectionAdded(LanlaZa.EditorInput.InputSelectionFilter* a, int ssgetFlags, IcEdSelectionSetService* service, w* selectionSet, w* subSelectionSet)
	{
	}

	internal static unsafe void OnSelectionRemoving(LanlaZa.EditorInput.InputSelectionFilter* a, int ssgetFlags, IcEdSelectionSetService* service, w* selectionSet, w* subSelectionSet, en* removeIndexes, gm* removeSubentIndexes)
	{
	}

	internal static unsafe void OnSelectionEnded(LanlaZa.EditorInput.InputSelectionFilter* a, Braratia.PromptStatus returnStatus, int ssgetFlags, IcEdSelectionSetService* service, w* selectionSet)
	{
	}

	internal static unsafe void OnEntitySelectEnded(LanlaZa.EditorInput.InputSelectionFilter* a, Braratia.PromptStatus returnStatus, OdDbObjectId* pickedEntity, OdGePoint3d* pickedPoint, IcEdSelectionSetService* service)
	{
	}

	internal static unsafe void OnSubentHighlight(LanlaZa.EditorInput.InputSelectionFilter* a, OdDbFullSubentPath* subEntityPath, OdDbFullSubentPath* highlightPath)
	{
	}

	[SecuritySafeCritical]
	internal static unsafe LanlaZa.EditorInput.Editor GetHandleTarget(er* a)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
		return (LanlaZa.EditorInput.Editor)handle.Target;
	}

	/// <summary>
	/// Runs the Editor's point monitor event for a native input point and passes any tooltip text
	/// back to the native caller.
	/// </summary>
	internal static unsafe Braratia.ErrorStatus MonitorInputPoint(LanlaZa.EditorInput.InputPointMonitor* a, bool* appendToTooltipStr, IcString* additionalTooltipString, OdGiViewportDraw* drawContext, IcApDocument* document, [MarshalAs(UnmanagedType.U1)] bool pointComputed, int history, OdGePoint3d* lastPoint, OdGePoint3d* rawPoint, OdGePoint3d* grippedPoint, OdGePoint3d* cartesianSnappedPoint, OdGePoint3d* osnappedPoint, IcDb.OsnapMask osnapMask, gn* customOsnapModes, IcDb.OsnapMask osnapOverrides, gn* customOsnapOverrides, w* apertureEntities, go* nestedApertureEntities, eo* gsSelectionMark, w* keyPointEntities, go* nestedKeyPointEntities, eo* keyPointGsSelectionMark, gp* alignmentPaths, OdGePoint3d* computedPoint, char* tooltipString)
	{
		// The monitor object's first 8 bytes are read as the GCHandle slot of its Editor.
		LanlaZa.EditorInput.Editor editor = Module1.GetHandleTarget((er*)a);
		// The native input point and result objects are created before the try block. The finally
		// block deletes both on every path out of it.
		IcEdInputPoint* inputPoint = PointMonitorNative.CreateInputPoint(pointComputed, history, lastPoint, rawPoint, grippedPoint, cartesianSnappedPoint, osnappedPoint, osnapMask, osnapOverrides, computedPoint);
		IcEdInputPointMonitorResult* result = PointMonitorNative.CreateMonitorResult();
		try
		{
			// The event args are disposed before the tooltip is read, so the text must already be
			// stored in result by then.
			using (LanlaZa.EditorInput.PointMonitorEventArgs e = new LanlaZa.EditorInput.PointMonitorEventArgs(inputPoint, result, (IcEdInputPointMonitor*)a))
			{
				// If the handle has no Editor target, the event is skipped but the tooltip step
				// still runs.
				editor?.FirePointMonitor(e);
			}
			string text = PointMonitorNative.GetToolTipText(result);
			// An empty tooltip leaves additionalTooltipString and appendToTooltipStr unchanged.
			if (text.Length > 0)
			{
				PointMonitorNative.SetString(additionalTooltipString, text);
				*appendToTooltipStr = true;
			}
		}
		finally
		{
			// The result is deleted before the input point, the reverse of the order in which they
			// were created.
			PointMonitorNative.DeleteMonitorResult(result);
			PointMonitorNative.DeleteInputPoint(inputPoint);
		}
		// Any run that ends without an exception reports success, whatever subscribers did.
		return Braratia.ErrorStatus.ErrorStatusOk;
	}

	internal static unsafe Braratia.ErrorStatus ProcessInputPoint(LanlaZa.EditorInput.InputPointFilter* a, bool* changedPoint, OdGePoint3d* newPoint, bool* displayOsnapGlyph, bool* changedTooltipStr, IcString* newTooltipString, bool* retry, OdGiViewportDraw* drawContext, IcApDocument* document, [MarshalAs(UnmanagedType.U1)] bool pointComputed, int history, OdGePoint3d* lastPoint, OdGePoint3d* rawPoint, OdGePoint3d* grippedPoint, OdGePoint3d* cartesianSnappedPoint, OdGePoint3d* osnappedPoint, IcDb.OsnapMask osnapMask, gn* customOsnapModes, IcDb.OsnapMask osnapOverrides, gn* customOsnapOverrides, w* pickedEntities, go* nestedPickedEntities, eo* gsSelectionMark, w* keyPointEntities, go* nestedKeyPointEntities, eo* keyPointGsSelectionMark, gp* alignmentPaths, OdGePoint3d* computedPoint, char* tooltipString)
	{
		return Braratia.ErrorStatus.ErrorStatusRetry;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeHandle(er* a)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
		handle.Free();
		*(long*)a = 0L;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe er* SetHandleTarget(er* a, LanlaZa.EditorInput.Editor t)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
		handle.Target = t;
		return a;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static unsafe er* AllocateHandle(er* a)
	{
		*(long*)a = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt64();
		return a;
	}

	internal static unsafe void ReleaseArrayBuffer(OdBinaryData* a)
	{
		Module1.ayv(*(long*)a - 16L);
	}

	/// <summary>
	/// If the slot holds a guard, it is released with bqi and its 8-byte block is then deleted. An
	/// empty slot is a no-op.
	/// </summary>
	internal static unsafe void DestroyCursorGuardPtr(std.ds* a)
	{
		IcCursorGuard* cursorGuard = *(IcCursorGuard**)a;
		if (cursorGuard != null)
		{
			Module1.bqi(cursorGuard);
			Module1.delete((void*)cursorGuard, 8ul);
		}
	}

	/// <summary>
	/// The new pointer is stored before the old guard is torn down, so the slot never refers to a
	/// guard that is being destroyed.
	/// </summary>
	internal static unsafe void ResetCursorGuardPtr(std.ds* a, IcCursorGuard* _Ptr)
	{
		IcCursorGuard* previous = *(IcCursorGuard**)a;
		*(IcCursorGuard**)a = _Ptr;
		if (previous != null)
		{
			Module1.bqi(previous);
			Module1.delete((void*)previous, 8ul);
		}
	}

	/// <summary>
	/// Ends the scope of the current prompt selection options.
	/// </summary>
	internal static unsafe void LeaveCurrentPromptSelectionOptions(LanlaZa.EditorInput.MakeSafeCurrentPromptSelectionOptions* a)
	{
		// The static is cleared unconditionally, whatever the struct holds.
		LanlaZa.EditorInput.PromptSelectionOptions.g_currentPromptSelectionOptions = null;
		// The first 8 bytes hold a saved keyword callback value. A zero value means there is
		// nothing to reinstall.
		ulong callback = (ulong)(*(long*)a);
		if (0ul != callback)
		{
			Module1.icedSSSetKwordCallbackPtr(callback);
		}
	}

	[SecuritySafeCritical]
	internal static unsafe LanlaZa.EditorInput.SelectionTextInputEventArgs GetHandleTarget(hw* a)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
		return (LanlaZa.EditorInput.SelectionTextInputEventArgs)handle.Target;
	}

	/// <summary>
	/// Behaves the same as GetHandleTarget for the same slot.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe LanlaZa.EditorInput.SelectionTextInputEventArgs ToHandleTarget(hw* a)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
		return (LanlaZa.EditorInput.SelectionTextInputEventArgs)handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeHandle(hw* a)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
		handle.Free();
		*(long*)a = 0L;
	}

	internal static unsafe void ReleaseArrayBuffer(hy* a)
	{
		Module1.azu(*(long*)a - 16L);
	}

	internal static unsafe void ReleaseArrayBuffer(en* a)
	{
		Module1.azt(*(long*)a - 16L);
	}

	internal static unsafe void delete(void* A_0, void* A_1, f.__clr_placement_new_t A_2)
	{
	}

	internal static unsafe void ReleaseArrayBuffer(ex* a)
	{
		Module1.bac(*(long*)a - 16L);
	}

	internal static unsafe void ReleaseArrayBuffer(ie* a)
	{
		Module1.bbs(*(long*)a - 16L);
	}

	internal static unsafe void ReleaseArrayBuffer(ii* a)
	{
		Module1.bbq(*(long*)a - 16L);
	}

	internal static unsafe void ReleaseArrayBuffer(bf* a)
	{
		Module1.bbp(*(long*)a - 16L);
	}

	internal static unsafe void ReleaseArrayBuffer(hu* a)
	{
		Module1.bbo(*(long*)a - 16L);
	}

	/// <summary>
	/// Moves a's array buffer into objectIdsArg.
	/// </summary>
	internal static unsafe void AssignArrayBuffer(OdDbFullSubentPath* a, w* objectIdsArg)
	{
		// The block 16 bytes below a's data pointer goes to biv before the pointer is shared.
		Module1.biv(*(long*)a - 16L);
		// The old buffer of objectIdsArg is passed to amo before its pointer is overwritten.
		// Without this step, that pointer would be lost.
		Module1.amo(*(long*)objectIdsArg - 16L);
		*(long*)objectIdsArg = *(long*)a;
	}

	internal static unsafe void DestroyBoundBlock2d(OdGeBoundBlock2d* a)
	{
		Module1.buw((OdGeEntity2d*)a);
	}

	/// <summary>
	/// Strict comparison: a value exactly equal to tol counts as zero. With tol 1e-10, x = 1e-10
	/// gives false and x = -2e-10 gives true. NaN gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool OdNonZero(double x, double tol)
	{
		return x > tol || x < -tol;
	}

	/// <summary>
	/// Returns a fixed limit, the same one AllocatePlotConfigs checks.
	/// </summary>
	internal static unsafe ulong MaxPlotConfigCount(std.dl* a)
	{
		return 768614336404564650ul;
	}

	/// <summary>
	/// Allocates room for _Count plot config entries of 24 bytes each, using the same size rules as
	/// AllocateChars.
	/// </summary>
	internal static unsafe IcPlPlotConfigInfo* AllocatePlotConfigs(std.ir* a, ulong _Count)
	{
		// 768614336404564650 × 24 = 18446744073709551600, which still fits in a ulong, so the
		// multiplication on the next line cannot wrap for any accepted count.
		if (_Count > 768614336404564650ul)
		{
			Module1.ahq();
		}
		// For example, 100 entries make 2400 bytes, which goes to @new. 171 entries make 4104
		// bytes, which goes to ahi.
		ulong size = _Count * 24ul;
		void* result;
		if (size == 0ul)
		{
			result = null;
		}
		else if (size >= 4096ul)
		{
			result = Module1.ahi(size);
		}
		else
		{
			result = Module1.@new(size);
		}
		return (IcPlPlotConfigInfo*)result;
	}

	internal static unsafe void ReleaseArrayBuffer(ip* a)
	{
		Module1.bfb(*(long*)a - 16L);
	}

	/// <summary>
	/// Passes reason 1 to RawDllMain, the Windows attach value, with null for both pointers, and
	/// returns a unchanged.
	/// </summary>
	internal static unsafe PostRawDllMain* PostRawDllMainAttach(PostRawDllMain* a)
	{
		// Detach uses reason 0 with the same null arguments.
		Module1.RawDllMain(null, 1u, null);
		return a;
	}

	internal static unsafe void PostRawDllMainDetach()
	{
		Module1.RawDllMain(null, 0u, null);
	}

	/// <summary>
	/// Used when a second failure happens while a load failure is being handled. Both exceptions
	/// are kept in the thrown exception.
	/// </summary>
	internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
	{
		throw new c.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void ThrowModuleLoadException(string errorMessage)
	{
		throw new c.ModuleLoadException(errorMessage);
	}

	internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
	{
		throw new c.ModuleLoadException(errorMessage, innerException);
	}

	internal static void RegisterModuleUninitializer(EventHandler handler)
	{
		c.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	/// <summary>
	/// Returns false while the stored native reason is 0 or 1, and true for any other value.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		uint reason = Module1.__scrt_native_dllmain_reason;
		bool result;
		if (reason == 0U || reason == 1U)
		{
			result = false;
		}
		else
		{
			result = true;
		}
		return result;
	}

	[SecuritySafeCritical]
	internal static unsafe int DefaultDomainCallback(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// &amp;&amp; binds tighter than ||, so this reads (bgk and not aev) or (bgl and not afb and
	/// native startup not yet begun).
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	[SecuritySafeCritical]
	internal static bool NeedsDefaultDomainInitialization()
	{
		return Module1.bgk() && !Module1.aev || Module1.bgl() && !Module1.afb && __scrt_current_native_startup_state == __scrt_native_startup_state.__scrt_native_startup_not_started;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsModuleInitialized()
	{
		return Module1.aet;
	}

	internal static void ResetUninitializerRegistered()
	{
		Module1.aex = 0;
	}

	internal static void ResetUninitializing()
	{
		Module1.aeo = 0;
	}

	internal static void ResetInitialized()
	{
		Module1.aez = false;
	}

	internal static void ResetFirstProgress()
	{
		Module1.afa = c.Progress.NotStarted;
	}

	internal static void ResetSecondProgress()
	{
		Module1.aeq = c.Progress.NotStarted;
	}

	internal static void ResetThirdProgress()
	{
		Module1.afc = c.Progress.NotStarted;
	}

	internal static void ResetFourthProgress()
	{
		Module1.aes = c.Progress.NotStarted;
	}

	/// <summary>
	/// bhm receives the message that describes a failure at this stage, and bgo then does the work.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe void InitializeDefaultAppDomain(c.LanguageSupport* a)
	{
		Module1.bhm((iv*)a, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		Module1.bgo();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void InitializeUninitializer(c.LanguageSupport* a)
	{
		Module1.bhm((iv*)a, "The C++ module failed to load during registration for the unload events.\n");
		// Hooks DomainUnload into the module uninitializer, so the teardown below runs when the
		// domain unloads.
		Module1.RegisterModuleUninitializer(new EventHandler(Module1.DomainUnload));
	}

	[SecurityCritical]
	internal static void RunAppExitCallback()
	{
		Module1._app_exit_callback();
	}

	/// <summary>
	/// Runs exit callbacks and then resets the flags that NeedsDefaultDomainInitialization checks.
	/// Afterwards that method can report true again.
	/// </summary>
	[SecurityCritical]
	internal static unsafe int UninitializeDefaultDomain(void* cookie)
	{
		Module1._exit_callback();
		Module1.aev = false;
		// Native exit processing and the reset of the startup state happen only when aey is set,
		// and aey is cleared afterwards so they do not repeat.
		if (Module1.aey)
		{
			Module1._cexit();
			__scrt_current_native_startup_state = __scrt_native_startup_state.__scrt_native_startup_not_started;
			Module1.aey = false;
		}
		Module1.afb = false;
		return 0;
	}

	/// <summary>
	/// Runs teardown once per module state reset. It first requires aex to be set, and then only
	/// the first caller to swap aeo from 0 to 1 proceeds, even when calls overlap.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[PrePrepareMethod]
	internal static void DomainUnload(object A_0, EventArgs A_1)
	{
		if (Module1.aex != 0 && Interlocked.Exchange(ref Module1.aeo, 1) == 0)
		{
			// The counter is read before the exit callback runs. Only the call that brings aew to
			// zero runs bhf. For example, 2 becomes 1 and skips bhf, while 1 becomes 0 and runs
			// it.
			bool flag = Interlocked.Decrement(ref Module1.aew) == 0;
			Module1.RunAppExitCallback();
			if (flag)
			{
				Module1.bhf();
			}
		}
	}

	/// <summary>
	/// Same decrement and callback steps as DomainUnload, but without the once-only guard, and used
	/// on a failed load.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void Cleanup(c.LanguageSupport* a, Exception innerException)
	{
		try
		{
			bool flag = Interlocked.Decrement(ref Module1.aew) == 0;
			Module1.RunAppExitCallback();
			if (flag)
			{
				Module1.bhf();
			}
		}
		catch (Exception ex)
		{
			// A failure during cleanup is rethrown together with the original load failure, so
			// both are reported.
			Module1.ThrowNestedModuleLoadException(innerException, ex);
		}
		catch
		{
			// Non-Exception throws are caught here, and the nested exception is reported as null.
			Module1.ThrowNestedModuleLoadException(innerException, null);
		}
	}

	/// <summary>
	/// Constructs the language support object in place and returns the same pointer, so it can be
	/// chained.
	/// </summary>
	[SecurityCritical]
	internal static unsafe c.LanguageSupport* ConstructLanguageSupport(c.LanguageSupport* a)
	{
		Module1.bho((iv*)a);
		return a;
	}

	/// <summary>
	/// Counterpart of ConstructLanguageSupport. It passes the same storage to bhn.
	/// </summary>
	[SecurityCritical]
	internal static unsafe void DestroyLanguageSupport(c.LanguageSupport* a)
	{
		Module1.bhn((iv*)a);
	}
}
