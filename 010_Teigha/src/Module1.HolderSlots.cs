/*
 * Static helpers for native holder blocks whose first eight bytes hold one object pointer. Init
 * helpers either store a pointer directly or zero the slot and hand a pointer to a native routine.
 * Transfer and Detach helpers read the slot and then zero it, so only one holder keeps the
 * pointer. Get helpers only read the slot. FreeNative and ReleaseObject helpers forward to
 * odrxFree and aodu. A pair of helpers allocates and frees a GCHandle kept in a slot. Several
 * command-context and pick-first entry points do nothing, return null or only print a warning.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Both arguments are ignored and the selection set is not stored, so a later query cannot
    /// return it; only the warning reaches the editor.
    /// </summary>
    internal unsafe static void SetPickfirst(Teigha.UserIO.UserIO* self, OdSelectionSet* pSSet)
    {
        Teigha.UserIO.Editor.Current.WriteMessage("warning: setPickfirst not implemented yet");
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsFlagSet(int flags, OdEd.GetFilePathFlags bit)
    {
        // Any overlap counts as set: flags 6 (binary 110) with a bit value of 2 gives 6 & 2 = 2,
        // which is nonzero, so the result is true. A bit value covering several bits is true if
        // any one of them is present.
        return (flags & (int)bit) != 0;
    }

    /// <summary>
    /// Clears the first eight bytes of self, then calls anwg with the pointer value read from
    /// pObject's first eight bytes. InitNettleCompass, InitCommandPtr and InitIrisLedger follow the
    /// same zero-then-call pattern.
    /// </summary>
    internal unsafe static SizedRecord60* InitSizedRecord(SizedRecord60* self, OdBaseObjectPtr* pObject)
    {
        *(long*)self = 0L;
        anwg(self, *(long*)pObject);
        return self;
    }

    /// <summary>
    /// Every FreeNativeN helper is the same pass-through to odrxFree. The caller's pointer is left
    /// unchanged, so the caller must stop using it afterwards.
    /// </summary>
    internal unsafe static void FreeNative1(void* p)
    {
        odrxFree(p);
    }

    internal unsafe static void FreeNative2(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Stores pObject as is and never reads mod. No native routine is called, unlike the
    /// zero-then-call Init helpers.
    /// </summary>
    internal unsafe static NativeBlock013* InitUserIOPtr(NativeBlock013* self, OdDbUserIO* pObject, OdRxObjMod mod)
    {
        *(OdDbUserIO**)self = pObject;
        return self;
    }

    internal unsafe static OdDbSelectionSet* GetSelectionSet(SelectionSetHandle* self)
    {
        return *(OdDbSelectionSet**)self;
    }

    internal unsafe static NettleCompass* InitNettleCompass(NettleCompass* self, OdBaseObjectPtr* pObject)
    {
        *(long*)self = 0L;
        anwj(self, *(long*)pObject);
        return self;
    }

    internal unsafe static NettleCompass* InitNettleCompass(NettleCompass* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal unsafe static void DestroyHolder(bds* self)
    {
        anwk(self);
    }

    internal unsafe static NativeBlock049* InitNativeBlock(NativeBlock049* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal unsafe static void FreeNative3(void* p)
    {
        odrxFree(p);
    }

    internal unsafe static void ReleaseObject(dlj* self)
    {
        aodu((OdRxObject*)self);
    }

    internal unsafe static void FreeNative4(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Always returns null, so callers must handle a missing base IO.
    /// </summary>
    internal unsafe static OdEdBaseIO* GetBaseIO(OdEdCommandContext* self)
    {
        return null;
    }

    /// <summary>
    /// Always returns null, just like GetBaseIO.
    /// </summary>
    internal unsafe static OdEdFunctionIO* GetFunctionIO(Teigha.UserIO.CommandContext* self)
    {
        return null;
    }

    /// <summary>
    /// Empty body: the data object is neither stored nor released here.
    /// </summary>
    internal unsafe static void SetArbitraryData(Teigha.UserIO.CommandContext* self, OdString* szPathName, OdRxObject* pDataObj)
    {
    }

    /// <summary>
    /// Moves ownership. If the source holds pointer P, then after the call self holds P and the
    /// source holds 0, so only one holder still refers to the context.
    /// </summary>
    internal unsafe static NativeBlock043* InitCommandContextPtr(NativeBlock043* self, NativeBlock043* pObject)
    {
        OdEdCommandContext* context = *(OdEdCommandContext**)pObject;
        *(long*)pObject = 0L;
        *(OdEdCommandContext**)self = context;
        return self;
    }

    /// <summary>
    /// Reads the slot without changing it. GetCommandContextRaw is identical.
    /// </summary>
    internal unsafe static OdEdCommandContext* GetCommandContext(NativeBlock043* self)
    {
        return *(OdEdCommandContext**)self;
    }

    /// <summary>
    /// Same direct store as the user-IO overload; mod is unused.
    /// </summary>
    internal unsafe static NativeBlock043* InitCommandContextPtr(NativeBlock043* self, OdEdCommandContext* pObject, OdRxObjMod mod)
    {
        *(OdEdCommandContext**)self = pObject;
        return self;
    }

    internal unsafe static NativeBlock043* InitCommandContextPtr(NativeBlock043* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Unlike the other Init helpers, self is not zeroed before anxs is called.
    /// </summary>
    internal unsafe static RidgeSlot* InitDatabasePtr(RidgeSlot* self, OdDbDatabase* pObject)
    {
        anxs(self, pObject);
        return self;
    }

    internal unsafe static OdEdUserIO* GetUserIO(NativeBlock054* self)
    {
        return *(OdEdUserIO**)self;
    }

    internal unsafe static void FreeNative5(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Returns the stored context and zeroes the slot, so the caller now holds the only copy of the
    /// pointer.
    /// </summary>
    internal unsafe static OdEdCommandContext* DetachCommandContext(NativeBlock043* self)
    {
        OdEdCommandContext* context = *(OdEdCommandContext**)self;
        *(long*)self = 0L;
        return context;
    }

    internal unsafe static void DestroyCommandContext(dll* self)
    {
        anya((Teigha.UserIO.CommandContext*)self);
    }

    internal unsafe static void ReleaseObject(BlockHeader* self)
    {
        aodu((OdRxObject*)self);
    }

    internal unsafe static void ReleaseObject(OdDbCommandContext* self)
    {
        aodu((OdRxObject*)self);
    }

    internal unsafe static void ReleaseObject(OdEdCommandContext* self)
    {
        aodu((OdRxObject*)self);
    }

    internal unsafe static void FreeNative6(void* p)
    {
        odrxFree(p);
    }

    internal unsafe static void FreeNative7(void* p)
    {
        odrxFree(p);
    }

    internal unsafe static void FreeNative8(void* p)
    {
        odrxFree(p);
    }

    internal unsafe static NativeBlock054* InitUserIOHolder(NativeBlock054* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal unsafe static void ReleaseObject(OdEdCommandStackReactor* self)
    {
        aodu((OdRxObject*)self);
    }

    /// <summary>
    /// Rebuilds the GCHandle from the stored value, frees it, and then zeroes the slot. Calling
    /// this again on a zeroed slot converts IntPtr.Zero to a GCHandle, which throws
    /// InvalidOperationException.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeHandle(dlm* self)
    {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)value;
        handle.Free();
        *(long*)self = 0L;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal unsafe static dlm* AllocHandle(dlm* self)
    {
        // Allocates a normal handle with no target and stores its IntPtr value in the slot. Each
        // call must be matched by FreeHandle, or the handle is never released.
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = (long)intPtr;
        return self;
    }

    /// <summary>
    /// Both record-destroy helpers have empty bodies.
    /// </summary>
    internal unsafe static void DestroyRecord(SizedRecord68* self)
    {
    }

    internal unsafe static void DestroyRecordBase(SizedRecord68* self)
    {
    }

    internal unsafe static OdEdCommandStack* GetCommandStack(NativeBlock044* self)
    {
        return *(OdEdCommandStack**)self;
    }

    /// <summary>
    /// Reads the pointer out of another holder, whereas the overload below takes a raw object
    /// pointer. Both zero self and then call anzq.
    /// </summary>
    internal unsafe static NativeBlock042* InitCommandPtr(NativeBlock042* self, OdBaseObjectPtr* pObject)
    {
        *(long*)self = 0L;
        anzq(self, *(long*)pObject);
        return self;
    }

    internal unsafe static OdEdCommand* GetCommand(NativeBlock042* self)
    {
        return *(OdEdCommand**)self;
    }

    internal unsafe static NativeBlock042* InitCommandPtr(NativeBlock042* self, OdRxObject* pObject)
    {
        *(long*)self = 0L;
        anzq(self, pObject);
        return self;
    }

    internal unsafe static OdEdCommandContext* GetCommandContextRaw(NativeBlock043* self)
    {
        return *(OdEdCommandContext**)self;
    }

    internal unsafe static IrisLedger* InitIrisLedger(IrisLedger* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0L;
        anzt(self, *(long*)pObject);
        return self;
    }

    /// <summary>
    /// Same move as InitCommandContextPtr: the source slot is zeroed after its pointer is copied
    /// into self.
    /// </summary>
    internal unsafe static SelectionSetHandle* InitSelectionSetPtr(SelectionSetHandle* self, SelectionSetHandle* pObject)
    {
        OdDbSelectionSet* selectionSet = *(OdDbSelectionSet**)pObject;
        *(long*)pObject = 0L;
        *(OdDbSelectionSet**)self = selectionSet;
        return self;
    }

    internal unsafe static OdDbSelectionSet* GetSelectionSetRaw(SelectionSetHandle* self)
    {
        return *(OdDbSelectionSet**)self;
    }

    internal unsafe static SelectionSetHandle* InitSelectionSetPtr(SelectionSetHandle* self, OdDbSelectionSet* pObject, OdRxObjMod mod)
    {
        *(OdDbSelectionSet**)self = pObject;
        return self;
    }

    /// <summary>
    /// Returns the iterator and clears the record's slot, so the record no longer refers to it.
    /// </summary>
    internal unsafe static OdSelectionSetIterator* DetachIterator(SizedRecord01* self)
    {
        OdSelectionSetIterator* iterator = *(OdSelectionSetIterator**)self;
        *(long*)self = 0L;
        return iterator;
    }

    internal unsafe static OdDbVisualSelection* GetVisualSelection(NativeBlock025* self)
    {
        return *(OdDbVisualSelection**)self;
    }

    /// <summary>
    /// Stores the pointer directly; mod is unused.
    /// </summary>
    internal unsafe static NativeBlock025* InitVisualSelectionPtr(NativeBlock025* self, OdDbVisualSelection* pObject, OdRxObjMod mod)
    {
        *(OdDbVisualSelection**)self = pObject;
        return self;
    }

    internal unsafe static OdDbSelectionMethod* GetSelectionMethod(NativeBlock1033* self)
    {
        return *(OdDbSelectionMethod**)self;
    }

    /// <summary>
    /// GetSelectionSet, GetSelectionSetRaw and this method all read the same slot without changing
    /// it.
    /// </summary>
    internal unsafe static OdDbSelectionSet* GetSelectionSetObject(SelectionSetHandle* self)
    {
        return *(OdDbSelectionSet**)self;
    }

    /// <summary>
    /// Hands the selection set to the caller and zeroes the handle, like DetachCommandContext.
    /// </summary>
    internal unsafe static OdDbSelectionSet* DetachSelectionSet(SelectionSetHandle* self)
    {
        OdDbSelectionSet* selectionSet = *(OdDbSelectionSet**)self;
        *(long*)self = 0L;
        return selectionSet;
    }
}
