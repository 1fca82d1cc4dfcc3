/*
 * Helpers that link managed wrappers to native drawing-database objects through raw 64-bit memory.
 * Three storage shapes repeat throughout. Pointer slots are a single word holding one native
 * object pointer. Arrays keep a data pointer whose Buffer header sits 16 bytes below it. GCHandle
 * slots let native wrapper code reach a managed DxfFiler, FieldEvaluator, FieldEvaluatorLoader or
 * GeometryOverrule. A handle slot has to be allocated first, then given a target, then read, and
 * finally freed; every other step throws while the slot is still zero.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Teigha.DatabaseServices;

internal partial class Module1
{
    /// <summary>
    /// Stores pObject as the record's only 64-bit word and returns the same record so calls can
    /// chain. The OdRxObjMod argument is never read, and no call is made on pObject.
    /// </summary>
    internal static unsafe SizedRecord33* InitDwgFilerRef(SizedRecord33* a, OdMgDwgFiler* @pObject, OdRxObjMod @__unnamed001) {
        *(long*)a = (long)@pObject;
        return a;
    }

    /// <summary>
    /// Forwards p straight to odrxFree, exactly as FreeDwgFilerMemory below does; neither checks p
    /// first.
    /// </summary>
    internal static unsafe void FreeDwgFilerBuffer(void* @p) {
        Module1.odrxFree(@p);
    }

    internal static unsafe void FreeDwgFilerMemory(void* @p) {
        Module1.odrxFree(@p);
    }

    /// <summary>
    /// Frees the handle whose IntPtr is stored in the slot, then zeroes the slot. Casting a zero
    /// IntPtr to GCHandle throws InvalidOperationException, so a second call, or a call before
    /// AllocGcHandleSlot, throws instead of freeing a stale handle. The zeroing is what turns a
    /// repeated free into that exception.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe void FreeGcHandleSlot(DwgFilerHandleSlot* a) {
        IntPtr intPtr = new IntPtr((void*)(*(long*)a));
        GCHandle gcHandle = (GCHandle)intPtr;
        gcHandle.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Allocates a Normal GCHandle with a null target and writes its IntPtr into the slot. The
    /// handle keeps nothing alive until a target is assigned, and it stays allocated until
    /// FreeGcHandleSlot runs.
    /// </summary>
    [SecuritySafeCritical, DebuggerStepThrough]
    internal static unsafe DwgFilerHandleSlot* AllocGcHandleSlot(DwgFilerHandleSlot* a) {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)intPtr.ToPointer();
        return a;
    }

    /// <summary>
    /// Placement form of new: the size argument is ignored and the caller's storage address comes
    /// back unchanged, so construction happens in memory the caller already owns. Every later
    /// PlacementNew overload, one per __clr_placement_new_t type, behaves the same way.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong @__unnamed000, void* _Where, __clr_placement_new_t @__unnamed002) {
        return _Where;
    }

    /// <summary>
    /// Matching placement delete; it releases nothing, because the memory at A_1 stays with whoever
    /// supplied it.
    /// </summary>
    internal static unsafe void delete(void* A_0, void* A_1, __clr_placement_new_t A_2) {
    }

    /// <summary>
    /// Casts the filer to OdRxObject* and passes it to aodu; the pointer itself is left unchanged.
    /// </summary>
    internal static unsafe void ReleaseDxfFilerRef(OdDbDxfFiler* a) {
        Module1.aodu((OdRxObject*)a);
    }

    /// <summary>
    /// Reads the record's first word as the filer pointer; a zeroed record gives null.
    /// </summary>
    internal static unsafe OdMgDxfFiler* GetDxfFilerPointer(SizedRecord34* a) {
        return (OdMgDxfFiler*)*(long*)a;
    }

    /// <summary>
    /// Returns the managed DxfFiler held by the slot's handle. It returns null when no target has
    /// been set since AllocDxfFilerHandle, and the cast throws InvalidCastException if the target
    /// is of another type.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe DxfFiler GetDxfFilerFromHandle(DxfFilerHandleSlot* a) {
        IntPtr intPtr = new IntPtr((void*)(*(long*)a));
        GCHandle gcHandle = (GCHandle)intPtr;
        return (DxfFiler)gcHandle.Target;
    }

    /// <summary>
    /// Replaces the target in place, so the IntPtr in the slot stays the same and native code that
    /// copied it sees the new object. The slot must already hold an allocated handle.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe DxfFilerHandleSlot* SetDxfFilerHandleTarget(DxfFilerHandleSlot* a, DxfFiler t) {
        IntPtr intPtr = new IntPtr((void*)(*(long*)a));
        GCHandle gcHandle = (GCHandle)intPtr;
        gcHandle.Target = t;
        return a;
    }

    /// <summary>
    /// Same store as InitDwgFilerRef: a raw pointer write, with the OdRxObjMod argument unused.
    /// </summary>
    internal static unsafe SizedRecord34* InitDxfFilerRef(SizedRecord34* a, OdMgDxfFiler* @pObject, OdRxObjMod @__unnamed001) {
        *(long*)a = (long)@pObject;
        return a;
    }

    internal static unsafe void FreeDxfFilerBuffer(void* @p) {
        Module1.odrxFree(@p);
    }

    internal static unsafe void FreeDxfFilerMemory(void* @p) {
        Module1.odrxFree(@p);
    }

    /// <summary>
    /// Same free-then-zero pattern as FreeGcHandleSlot, applied to the DxfFiler slot.
    /// </summary>
    [DebuggerStepThrough, SecurityCritical]
    internal static unsafe void FreeDxfFilerHandle(DxfFilerHandleSlot* a) {
        IntPtr intPtr = new IntPtr((void*)(*(long*)a));
        GCHandle gcHandle = (GCHandle)intPtr;
        gcHandle.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// First step of the DxfFiler handle lifecycle; SetDxfFilerHandleTarget, GetDxfFilerFromHandle
    /// and FreeDxfFilerHandle all assume this has run.
    /// </summary>
    [DebuggerStepThrough, SecuritySafeCritical]
    internal static unsafe DxfFilerHandleSlot* AllocDxfFilerHandle(DxfFilerHandleSlot* a) {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)intPtr.ToPointer();
        return a;
    }

    internal static unsafe void* PlacementNew(ulong @__unnamed000, void* _Where, __clr_placement_new_t2 @__unnamed002) {
        return _Where;
    }

    /// <summary>
    /// Returns the address of element index in an array of 8-byte property pointers. aidf(a, index)
    /// and aidg(a) run first, and the data pointer is read only after both return, so the address
    /// reflects any change they make to the array. Example: index 3 gives 3 × 8 = 24 bytes past the
    /// data pointer.
    /// </summary>
    internal static unsafe MossSlot* GetArraySlotAt(Block32* a, uint index) {
        Module1.aidf(a, index);
        Module1.aidg(a);
        return (MossSlot*)((long)((ulong)index * 8uL) + *(long*)a);
    }

    /// <summary>
    /// Returns the stored pointer with no ownership change; GetPropertyBuffer and GetPropertyValue
    /// do the same read.
    /// </summary>
    internal static unsafe OdDbDynBlockReferenceProperty* GetPropertyPointer(MossSlot* a) {
        return (OdDbDynBlockReferenceProperty*)*(long*)a;
    }

    internal static unsafe OdDbDynBlockReferenceProperty* GetPropertyBuffer(MossSlot* a) {
        return (OdDbDynBlockReferenceProperty*)*(long*)a;
    }

    /// <summary>
    /// Same pattern as GetArraySlotAt, but with 48-byte OdDbEvalVariant elements and the aidh/aidi
    /// pair. Example: index 2 lands 96 bytes in. The multiply is done in ulong, so an index of
    /// 100,000,000 gives 4,800,000,000 without 32-bit overflow.
    /// </summary>
    internal static unsafe OdDbEvalVariant* GetEvalVariantAt(NativeRecord45* a, uint index) {
        Module1.aidh(a, index);
        Module1.aidi(a);
        return (OdDbEvalVariant*)((long)((ulong)index * 48uL) + *(long*)a);
    }

    /// <summary>
    /// Passes the header, cast to OdRefCounter*, to aodr.
    /// </summary>
    internal static unsafe void ReleaseEvalBuffer(NativeRecord45.Buffer* a) {
        Module1.aodr((OdRefCounter*)a);
    }

    /// <summary>
    /// The Buffer header sits 16 bytes below the data pointer. For example, a data pointer at
    /// 0x2010 gives a header at 0x2000.
    /// </summary>
    internal static unsafe NativeRecord45.Buffer* GetEvalBufferHeader(NativeRecord45* a) {
        return (NativeRecord45.Buffer*)(*(long*)a - 16L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsArraySharedFlag(Block32* a) {
        // True only when aodq, given the header address, returns more than 1; results of 0 and 1
        // both give false. The byte step only produces a bool that marshals as one byte (U1).
        return (byte)((Module1.aodq(*(long*)a - 16L) > 1) ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEvalSharedFlag(NativeRecord45* a) {
        return (byte)((Module1.aodq(*(long*)a - 16L) > 1) ? 1 : 0) != 0;
    }

    /// <summary>
    /// The array argument a is not used; dest, source and len go to aieg unchanged.
    /// </summary>
    internal static unsafe void CopyPropertyRange(Block32* a, MossSlot* dest, MossSlot* source, uint len) {
        Module1.aieg(dest, source, len);
    }

    internal static unsafe Block32.Buffer* GetArrayBufferHeader(Block32* a) {
        return (Block32.Buffer*)(*(long*)a - 16L);
    }

    /// <summary>
    /// Constant false, with no input read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsUnsupportedFlag() {
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasNoPendingChanges() {
        return false;
    }

    /// <summary>
    /// Identity function that returns its argument unchanged, as do the other PassThrough helpers
    /// below.
    /// </summary>
    internal static unsafe MossSlot* PassThroughPropertyPtr(MossSlot* @_Arg) {
        return @_Arg;
    }

    internal static unsafe OdDbEvalVariant* PassThroughEvalVariant(OdDbEvalVariant* @_Arg) {
        return @_Arg;
    }

    /// <summary>
    /// Moves rather than exchanges: value's pointer is copied into pElement and value is zeroed, so
    /// afterwards only pElement refers to the property. Example: pElement = P1 and value = P2
    /// become pElement = P2 and value = null. P1 is overwritten with no call made on it.
    /// </summary>
    internal static unsafe void SwapPropertyPointers(MossSlot* pElement, MossSlot* value) {
        OdDbDynBlockReferenceProperty* ptr;
        ptr = (OdDbDynBlockReferenceProperty*)*(long*)value;
        *(long*)value = 0L;
        *(long*)pElement = (long)ptr;
    }

    /// <summary>
    /// Forwards both variant pointers to arwk.
    /// </summary>
    internal static unsafe void MoveEvalVariant(OdDbEvalVariant* pElement, OdDbEvalVariant* value) {
        Module1.arwk(pElement, value);
    }

    /// <summary>
    /// Same move as SwapPropertyPointers, but it returns the destination. The pointer is read
    /// before the source is zeroed, so when a and pObject are the same slot the slot still ends up
    /// holding its original pointer.
    /// </summary>
    internal static unsafe MossSlot* TakePropertyPointer(MossSlot* a, MossSlot* @pObject) {
        OdDbDynBlockReferenceProperty* ptr = (OdDbDynBlockReferenceProperty*)*(long*)@pObject;
        *(long*)@pObject = 0L;
        *(long*)a = (long)ptr;
        return a;
    }

    /// <summary>
    /// Forwards to azhm; compare MoveEvalVariant, which uses arwk.
    /// </summary>
    internal static unsafe void AssignEvalVariant(OdDbEvalVariant* pElement, OdDbEvalVariant* value) {
        Module1.azhm(pElement, value);
    }

    /// <summary>
    /// Hands the pointer to the caller and leaves the slot null, so anything that later clears or
    /// releases the slot finds nothing to act on.
    /// </summary>
    internal static unsafe OdDbDynBlockReferenceProperty* ReleasePropertyPointer(MossSlot* a) {
        long num = *(long*)a;
        *(long*)a = 0L;
        return (OdDbDynBlockReferenceProperty*)num;
    }

    /// <summary>
    /// Raw pointer store; the OdRxObjMod argument is unused.
    /// </summary>
    internal static unsafe MossSlot* InitPropertyRef(MossSlot* a, OdDbDynBlockReferenceProperty* @pObject, OdRxObjMod @__unnamed001) {
        *(long*)a = (long)@pObject;
        return a;
    }

    internal static unsafe OdDbDynBlockReferenceProperty* GetPropertyValue(MossSlot* a) {
        return (OdDbDynBlockReferenceProperty*)*(long*)a;
    }

    internal static unsafe void* PlacementNew(ulong @__unnamed000, void* _Where, __clr_placement_new_t3 @__unnamed002) {
        return _Where;
    }

    internal static unsafe void* PlacementNew(ulong @__unnamed000, void* _Where, __clr_placement_new_t4 @__unnamed002) {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1, __clr_placement_new_t4 A_2) {
    }

    /// <summary>
    /// Treats the start of the OdDbDimData as a GladeSlot and passes it with pDim to aigc, the same
    /// call SetDimensionRef uses.
    /// </summary>
    internal static unsafe void AssignDimensionRefToData(OdDbDimData* a, OdDbDimension* pDim) {
        Module1.aigc((GladeSlot*)a, pDim);
    }

    /// <summary>
    /// Passes the Buffer header to aify, and also deletes the 8-byte object a itself when bit 0 of
    /// A_0 is set. Example: A_0 = 1 frees both, while A_0 = 0 or 2 frees only through aify. The
    /// address a is returned in both cases.
    /// </summary>
    internal static unsafe void* ReleaseDimDataArray(NativeRecord44* a, uint A_0) {
        Module1.aify(*(long*)a - 16L);
        if ((A_0 & 1u) != 0u) {
            Module1.delete((void*)a, 8uL);
        }
        return (void*)a;
    }

    /// <summary>
    /// Plain read of the stored pointer, as in GetDimensionRefCopy and PeekDimensionRef.
    /// </summary>
    internal static unsafe OdDbDimension* GetDimensionRef(GladeSlot* a) {
        return (OdDbDimension*)*(long*)a;
    }

    internal static unsafe OdDbDimension* GetDimensionRefCopy(GladeSlot* a) {
        return (OdDbDimension*)*(long*)a;
    }

    /// <summary>
    /// Stores through aigc rather than by a raw write, and returns the slot for chaining.
    /// </summary>
    internal static unsafe GladeSlot* SetDimensionRef(GladeSlot* a, OdDbDimension* @pObject) {
        Module1.aigc(a, pObject);
        return a;
    }

    /// <summary>
    /// Zeroes the slot without calling anything on the previous pointer.
    /// </summary>
    internal static unsafe GladeSlot* ClearDimensionRef(GladeSlot* a) {
        *(long*)a = 0L;
        return a;
    }

    internal static unsafe void FreeDimDataBuffer(NativeRecord44* a) {
        Module1.aify(*(long*)a - 16L);
    }

    /// <summary>
    /// Same slot lookup pattern, with 8-byte OdDbDimData* elements and the aigj/aigk pair.
    /// </summary>
    internal static unsafe OdDbDimData** GetDimDataSlot(NativeRecord44* a, uint index) {
        Module1.aigj(a, index);
        Module1.aigk(a);
        return (OdDbDimData**)((long)((ulong)index * 8uL) + *(long*)a);
    }

    internal static unsafe void ReleaseDimDataBufferRef(NativeRecord44.Buffer* a) {
        Module1.aodr((OdRefCounter*)a);
    }

    internal static unsafe OdDbDimension* PeekDimensionRef(GladeSlot* a) {
        return (OdDbDimension*)*(long*)a;
    }

    internal static unsafe NativeRecord44.Buffer* GetDimDataHeader(NativeRecord44* a) {
        return (NativeRecord44.Buffer*)(*(long*)a - 16L);
    }

    internal static unsafe NativeRecord44.Buffer* GetDimDataHeaderCopy(NativeRecord44* a) {
        return (NativeRecord44.Buffer*)(*(long*)a - 16L);
    }

    /// <summary>
    /// Raw pointers need no per-element cleanup, so the range is left untouched.
    /// DestroyDimDataElements matches this.
    /// </summary>
    internal static unsafe void DestroyDimDataRange(OdDbDimData** A_0, uint A_1) {
    }

    /// <summary>
    /// memmove allows overlapping ranges, so elements can be shifted within one buffer. The byte
    /// count is numElements × 8 in ulong; for example, 4 elements move 32 bytes.
    /// </summary>
    internal static unsafe void MoveDimDataRange(OdDbDimData** pDestination, OdDbDimData** pSource, uint numElements) {
        Module1.memmove((void*)pDestination, (void*)pSource, numElements * 8uL);
    }

    internal static unsafe OdDbDimData** PassThroughDimDataPtr(OdDbDimData** @_Arg) {
        return @_Arg;
    }

    /// <summary>
    /// The second argument is ignored. The new length is oldLen + diff in uint arithmetic, so a
    /// negative diff still subtracts: oldLen 5 with diff −2 gives 5 + 4294967294, which wraps to 3.
    /// If diff's magnitude exceeds oldLen, the result wraps to a huge value.
    /// </summary>
    internal static unsafe void GrowDimDataArray(NativeRecord44* a, uint @__unnamed000, uint oldLen, int diff) {
        Module1.aihb(a, oldLen + (uint)diff, true);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDimDataShared(NativeRecord44* a) {
        return (byte)((Module1.aodq(*(long*)a - 16L) > 1) ? 1 : 0) != 0;
    }

    internal static unsafe OdDbDimData** PassThroughDimDataValue(OdDbDimData** @_Val) {
        return @_Val;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDimDataValid() {
        return true;
    }

    internal static unsafe void DestroyDimDataElements(OdDbDimData** A_0, uint A_1) {
    }

    internal static unsafe OdDbDimData** ReturnDimDataSource(OdDbDimData** @_Val) {
        return @_Val;
    }

    internal static unsafe void* PlacementNew(ulong @__unnamed000, void* _Where, __clr_placement_new_t5 @__unnamed002) {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1, __clr_placement_new_t5 A_2) {
    }

    internal static unsafe OdDbEllipse* GetEllipse(OrbitSlot* a) {
        return (OdDbEllipse*)*(long*)a;
    }

    /// <summary>
    /// The slot is zeroed before aihq runs, so that call starts from an empty slot rather than
    /// leftover bytes. Only the raw value read from pObject is passed on; pObject itself is not
    /// changed here.
    /// </summary>
    internal static unsafe OrbitSlot* AssignEllipseFromPtr(OrbitSlot* a, OdRxObjectPtr* @pObject) {
        *(long*)a = 0L;
        Module1.aihq(a, *(long*)@pObject);
        return a;
    }

    internal static unsafe void* PlacementNew(ulong @__unnamed000, void* _Where, __clr_placement_new_t6 @__unnamed002) {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1, __clr_placement_new_t6 A_2) {
    }

    /// <summary>
    /// Calls the one-argument aaew on the path and returns the same pointer;
    /// DestroyFullSubentElement makes the identical call.
    /// </summary>
    internal static unsafe OdDbFullSubentPath* ResetFullSubentPath(OdDbFullSubentPath* a) {
        Module1.aaew((OdDbBaseFullSubentPath*)a);
        return a;
    }

    internal static unsafe OdDbSymbolTableRecord* GetSymbolTableRecord(NativeBlock124* a) {
        return (OdDbSymbolTableRecord*)*(long*)a;
    }

    internal static unsafe OdDbEntityHyperlinkPE* GetHyperlinkPE(PoppySlot* a) {
        return (OdDbEntityHyperlinkPE*)*(long*)a;
    }

    internal static unsafe PoppySlot* InitHyperlinkPERef(PoppySlot* a, OdDbEntityHyperlinkPE* @pObject, OdRxObjMod @__unnamed001) {
        *(long*)a = (long)@pObject;
        return a;
    }

    /// <summary>
    /// Returns the collection pointer and leaves the slot null, handing the pointer to the caller.
    /// </summary>
    internal static unsafe OdDbHyperlinkCollection* TakeHyperlinkCollection(OchreSlot* a) {
        long num = *(long*)a;
        *(long*)a = 0L;
        return (OdDbHyperlinkCollection*)num;
    }

    internal static unsafe OchreSlot* ClearHyperlinkCollection(OchreSlot* a) {
        *(long*)a = 0L;
        return a;
    }

    /// <summary>
    /// Zeroes the slot, then passes it to aijj with pObject, the same order used by the
    /// Assign…FromPtr helpers.
    /// </summary>
    internal static unsafe QuartzSlot* AssignRxObjectRef(QuartzSlot* a, OdRxObject* @pObject) {
        *(long*)a = 0L;
        Module1.aijj(a, pObject);
        return a;
    }

    internal static unsafe EntityPtrSlot* ClearRefPointer(EntityPtrSlot* a) {
        *(long*)a = 0L;
        return a;
    }

    internal static unsafe void FreeIntArray(HandleTable* a) {
        // Passes the header 16 bytes below the data pointer to aiiy.
        Module1.aiiy(*(long*)a - 16L);
    }

    /// <summary>
    /// Pointer-array lookup using aijn/aijp before indexing at 8 bytes per element.
    /// </summary>
    internal static unsafe void** GetIntSlot(HandleTable* a, uint index) {
        Module1.aijn(a, index);
        Module1.aijp(a);
        return (void**)((long)((ulong)index * 8uL) + *(long*)a);
    }

    internal static unsafe void FreeFullSubentArray(NativeRecord46* a) {
        Module1.aijc(*(long*)a - 16L);
    }

    /// <summary>
    /// Uses 32-byte OdDbFullSubentPath elements, so index 5 lands 160 bytes in; aijv and aijx run
    /// first.
    /// </summary>
    internal static unsafe OdDbFullSubentPath* GetFullSubentSlot(NativeRecord46* a, uint index) {
        Module1.aijv(a, index);
        Module1.aijx(a);
        return (OdDbFullSubentPath*)((long)((ulong)index * 32uL) + *(long*)a);
    }

    /// <summary>
    /// Uses 8-byte long elements, with aikf and then aeqn called before the data pointer is read.
    /// </summary>
    internal static unsafe long* GetLongSlot(Block48* a, uint index) {
        Module1.aikf(a, index);
        Module1.aeqn(a);
        return (long*)((long)((ulong)index * 8uL) + *(long*)a);
    }

    /// <summary>
    /// Same length arithmetic as GrowDimDataArray (oldLen + diff, wrapping in uint), passed to
    /// aikn.
    /// </summary>
    internal static unsafe void GrowIntArray(HandleTable* a, uint @__unnamed000, uint oldLen, int diff) {
        Module1.aikn(a, oldLen + (uint)diff, true);
    }

    internal static unsafe int* PassThroughIntPtr(int* @_Val) {
        return @_Val;
    }

    internal static unsafe int* PassThroughIntArg(int* @_Arg) {
        return @_Arg;
    }

    internal static unsafe void ReleaseIntBuffer(HandleTable.Buffer* a) {
        Module1.aodr((OdRefCounter*)a);
    }

    internal static unsafe void ReleaseFullSubentBuffer(NativeRecord46.Buffer* a) {
        Module1.aodr((OdRefCounter*)a);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIntArrayShared(HandleTable* a) {
        return (byte)((Module1.aodq(*(long*)a - 16L) > 1) ? 1 : 0) != 0;
    }

    internal static unsafe HandleTable.Buffer* GetIntBufferHeader(HandleTable* a) {
        return (HandleTable.Buffer*)(*(long*)a - 16L);
    }

    /// <summary>
    /// Empty; void* elements need no teardown, and DestroyPointerElements is identical.
    /// </summary>
    internal static unsafe void DestroyPointerRange(void** A_0, uint A_1) {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFullSubentArrayShared(NativeRecord46* a) {
        return (byte)((Module1.aodq(*(long*)a - 16L) > 1) ? 1 : 0) != 0;
    }

    internal static unsafe NativeRecord46.Buffer* GetFullSubentBufferHeader(NativeRecord46* a) {
        return (NativeRecord46.Buffer*)(*(long*)a - 16L);
    }

    internal static unsafe NativeRecord46.Buffer* GetFullSubentBufferHeaderCopy(NativeRecord46* a) {
        return (NativeRecord46.Buffer*)(*(long*)a - 16L);
    }

    internal static unsafe HandleTable.Buffer* GetIntBufferHeaderCopy(HandleTable* a) {
        return (HandleTable.Buffer*)(*(long*)a - 16L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsAlwaysTrueFlag() {
        return true;
    }

    internal static unsafe void DestroyPointerElements(void** A_0, uint A_1) {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNeverSetFlag() {
        return false;
    }

    internal static unsafe void ClearFullSubentPath(OdDbFullSubentPath* @pObject) {
        // Passes the path to ailc with a second argument of 0.
        Module1.ailc(@pObject, 0u);
    }

    internal static unsafe OdDbFullSubentPath* PassThroughFullSubentPtr(OdDbFullSubentPath* @_Arg) {
        return @_Arg;
    }

    internal static unsafe void MoveFullSubentElement(OdDbFullSubentPath* pElement, OdDbFullSubentPath* value) {
        // Calls the two-argument aaew with pElement first and value second; CopyFullSubentElement
        // makes exactly the same call.
        Module1.aaew((OdDbBaseFullSubentPath*)pElement, (OdDbBaseFullSubentPath*)value);
    }

    internal static unsafe void DestroyFullSubentElement(OdDbFullSubentPath* pElement) {
        Module1.aaew((OdDbBaseFullSubentPath*)pElement);
    }

    /// <summary>
    /// Assignment form: it makes the same two-argument aaew call and returns a, so assignments can
    /// chain.
    /// </summary>
    [SpecialName]
    internal static unsafe OdDbFullSubentPath* AssignFullSubentPath(OdDbFullSubentPath* a, OdDbFullSubentPath* A_0) {
        Module1.aaew((OdDbBaseFullSubentPath*)a, (OdDbBaseFullSubentPath*)A_0);
        return a;
    }

    internal static unsafe void CopyFullSubentElement(OdDbFullSubentPath* pElement, OdDbFullSubentPath* value) {
        Module1.aaew((OdDbBaseFullSubentPath*)pElement, (OdDbBaseFullSubentPath*)value);
    }

    internal static unsafe void* PlacementNew(ulong @__unnamed000, void* _Where, __clr_placement_new_t7 @__unnamed002) {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1, __clr_placement_new_t7 A_2) {
    }

    internal static unsafe void* PlacementNew(ulong @__unnamed000, void* _Where, __clr_placement_new_t8 @__unnamed002) {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1, __clr_placement_new_t8 A_2) {
    }

    /// <summary>
    /// Returns a pointer to the smaller value. a is returned only when *a is strictly less, so on a
    /// tie, or when either value is NaN, the result is b. Example: with 2 and 2 it returns b.
    /// </summary>
    internal static unsafe double* MinPointer(double* a, double* @b) {
        double* result;
        if (*a < *@b) {
            result = a;
        } else {
            result = @b;
        }
        return result;
    }

    /// <summary>
    /// Returns b only when *a &lt; *b, so on a tie or a NaN it returns a. Because a pointer comes
    /// back rather than a value, the caller can write through it into the chosen operand.
    /// </summary>
    internal static unsafe double* MaxPointer(double* a, double* @b) {
        double* result;
        if (*a < *@b) {
            result = @b;
        } else {
            result = a;
        }
        return result;
    }

    internal static unsafe void* PlacementNew(ulong @__unnamed000, void* _Where, __clr_placement_new_t9 @__unnamed002) {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1, __clr_placement_new_t9 A_2) {
    }

    internal static unsafe void* PlacementNew(ulong @__unnamed000, void* _Where, __clr_placement_new_t10 @__unnamed002) {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1, __clr_placement_new_t10 A_2) {
    }

    internal static unsafe OdDbFace* GetFace(ZestSlot* a) {
        return (OdDbFace*)*(long*)a;
    }

    /// <summary>
    /// Zeroes the slot, then hands it and the raw pointer from pObject to ailw.
    /// </summary>
    internal static unsafe ZestSlot* AssignFaceFromPtr(ZestSlot* a, OdRxObjectPtr* @pObject) {
        *(long*)a = 0L;
        Module1.ailw(a, *(long*)@pObject);
        return a;
    }

    internal static unsafe void* PlacementNew(ulong @__unnamed000, void* _Where, __clr_placement_new_t11 @__unnamed002) {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1, __clr_placement_new_t11 A_2) {
    }

    internal static unsafe void* PlacementNew(ulong @__unnamed000, void* _Where, __clr_placement_new_t12 @__unnamed002) {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1, __clr_placement_new_t12 A_2) {
    }

    internal static unsafe OdDbFcf* GetFcf(CrestSlot* a) {
        return (OdDbFcf*)*(long*)a;
    }

    /// <summary>
    /// Same zero-then-assign order, using aimd.
    /// </summary>
    internal static unsafe CrestSlot* AssignFcfFromPtr(CrestSlot* a, OdRxObjectPtr* @pObject) {
        *(long*)a = 0L;
        Module1.aimd(a, *(long*)@pObject);
        return a;
    }

    internal static unsafe OdDbDimStyleTableRecord* GetDimStyleRecord(FableSlot* a) {
        return (OdDbDimStyleTableRecord*)*(long*)a;
    }

    /// <summary>
    /// Takes an OdBaseObjectPtr rather than an OdRxObjectPtr, but follows the same zero-then-ahvv
    /// order.
    /// </summary>
    internal static unsafe FableSlot* AssignDimStyleFromPtr(FableSlot* a, OdBaseObjectPtr* @pObject) {
        *(long*)a = 0L;
        Module1.ahvv(a, *(long*)@pObject);
        return a;
    }

    internal static unsafe void* PlacementNew(ulong @__unnamed000, void* _Where, __clr_placement_new_t13 @__unnamed002) {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1, __clr_placement_new_t13 A_2) {
    }

    internal static unsafe void ReleaseFieldValue(OdFieldValue* a) {
        // Casts the field value to OdValue* and passes it to aodg.
        Module1.aodg((OdValue*)a);
    }

    internal static unsafe OdMgFieldEvaluatorLoader* GetMgFieldEvaluatorLoader(SizedRecord36* a) {
        return (OdMgFieldEvaluatorLoader*)*(long*)a;
    }

    [SecuritySafeCritical]
    internal static unsafe FieldEvaluatorLoader GetFieldEvaluatorLoaderHandle(OdFieldEvaluatorLoader__NativeWrapperPtr* a) {
        IntPtr intPtr = new IntPtr((void*)(*(long*)a));
        GCHandle gcHandle = (GCHandle)intPtr;
        return (FieldEvaluatorLoader)gcHandle.Target;
    }

    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe OdFieldEvaluatorLoader__NativeWrapperPtr* SetFieldEvaluatorLoaderHandle(OdFieldEvaluatorLoader__NativeWrapperPtr* a, FieldEvaluatorLoader t) {
        IntPtr intPtr = new IntPtr((void*)(*(long*)a));
        GCHandle gcHandle = (GCHandle)intPtr;
        gcHandle.Target = t;
        return a;
    }

    internal static unsafe OdMgFieldEvaluator* GetMgFieldEvaluator(SizedRecord35* a) {
        return (OdMgFieldEvaluator*)*(long*)a;
    }

    [SecuritySafeCritical]
    internal static unsafe FieldEvaluator GetFieldEvaluatorHandle(OdFieldEvaluator__NativeWrapperPtr* a) {
        IntPtr intPtr = new IntPtr((void*)(*(long*)a));
        GCHandle gcHandle = (GCHandle)intPtr;
        return (FieldEvaluator)gcHandle.Target;
    }

    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe OdFieldEvaluator__NativeWrapperPtr* SetFieldEvaluatorHandle(OdFieldEvaluator__NativeWrapperPtr* a, FieldEvaluator t) {
        IntPtr intPtr = new IntPtr((void*)(*(long*)a));
        GCHandle gcHandle = (GCHandle)intPtr;
        gcHandle.Target = t;
        return a;
    }

    internal static unsafe void FreeFieldArray(Block34* a) {
        // Passes the Buffer header to ainx.
        Module1.ainx(*(long*)a - 16L);
    }

    internal static unsafe OdDbField* GetField(DuskSlot* a) {
        return (OdDbField*)*(long*)a;
    }

    /// <summary>
    /// Zeroes the slot, then passes it with the raw pointer from pObject to aioj.
    /// </summary>
    internal static unsafe DuskSlot* AssignFieldFromPtr(DuskSlot* a, OdRxObjectPtr* @pObject) {
        *(long*)a = 0L;
        Module1.aioj(a, *(long*)@pObject);
        return a;
    }

    internal static unsafe DuskSlot* InitFieldRef(DuskSlot* a, OdDbField* @pObject, OdRxObjMod @__unnamed001) {
        *(long*)a = (long)@pObject;
        return a;
    }

    /// <summary>
    /// Zeroes the first word without calling anything on what it held.
    /// </summary>
    internal static unsafe HarborDynamo* ClearPointerRef(HarborDynamo* a) {
        *(long*)a = 0L;
        return a;
    }

    internal static unsafe DuskSlot* PassThroughFieldPtr(DuskSlot* @_Val) {
        return @_Val;
    }

    internal static unsafe DuskSlot* PassThroughFieldArg(DuskSlot* @_Arg) {
        return @_Arg;
    }

    internal static unsafe SizedRecord36* InitMgFieldEvaluatorLoaderRef(SizedRecord36* a, OdMgFieldEvaluatorLoader* @pObject, OdRxObjMod @__unnamed001) {
        *(long*)a = (long)@pObject;
        return a;
    }

    internal static unsafe void FreeFieldEvaluatorBuffer(void* @p) {
        Module1.odrxFree(@p);
    }

    internal static unsafe SizedRecord35* InitMgFieldEvaluatorRef(SizedRecord35* a, OdMgFieldEvaluator* @pObject, OdRxObjMod @__unnamed001) {
        *(long*)a = (long)@pObject;
        return a;
    }

    internal static unsafe void FreeFieldEvaluatorMemory(void* @p) {
        Module1.odrxFree(@p);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFieldArrayShared(Block34* a) {
        return (byte)((Module1.aodq(*(long*)a - 16L) > 1) ? 1 : 0) != 0;
    }

    internal static unsafe Block34.Buffer* GetFieldBufferHeader(Block34* a) {
        return (Block34.Buffer*)(*(long*)a - 16L);
    }

    /// <summary>
    /// Moves the field pointer into pElement and zeroes value, overwriting pElement's previous
    /// pointer without a call on it.
    /// </summary>
    internal static unsafe void SwapFieldPointers(DuskSlot* pElement, DuskSlot* value) {
        OdDbField* ptr;
        ptr = (OdDbField*)*(long*)value;
        *(long*)value = 0L;
        *(long*)pElement = (long)ptr;
    }

    /// <summary>
    /// Returns the destination after the move; a self-move, where a equals pObject, keeps the
    /// pointer in place.
    /// </summary>
    internal static unsafe DuskSlot* TakeFieldPointer(DuskSlot* a, DuskSlot* @pObject) {
        OdDbField* ptr = (OdDbField*)*(long*)@pObject;
        *(long*)@pObject = 0L;
        *(long*)a = (long)ptr;
        return a;
    }

    internal static unsafe void ReleaseFdFieldEvaluator(OdFdFieldEvaluator* a) {
        Module1.aodu((OdRxObject*)a);
    }

    internal static unsafe void ReleaseFdFieldEvaluatorLoader(OdFdFieldEvaluatorLoader* a) {
        Module1.aodu((OdRxObject*)a);
    }

    /// <summary>
    /// a is unused; the range goes to aips.
    /// </summary>
    internal static unsafe void CopyFieldRange(Block34* a, DuskSlot* dest, DuskSlot* source, uint len) {
        Module1.aips(dest, source, len);
    }

    internal static unsafe void FreeFieldBuffer(void* @p) {
        Module1.odrxFree(@p);
    }

    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe void FreeFieldEvaluatorLoaderHandle(OdFieldEvaluatorLoader__NativeWrapperPtr* a) {
        IntPtr intPtr = new IntPtr((void*)(*(long*)a));
        GCHandle gcHandle = (GCHandle)intPtr;
        gcHandle.Free();
        *(long*)a = 0L;
    }

    [DebuggerStepThrough, SecuritySafeCritical]
    internal static unsafe OdFieldEvaluatorLoader__NativeWrapperPtr* AllocFieldEvaluatorLoaderHandle(OdFieldEvaluatorLoader__NativeWrapperPtr* a) {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)intPtr.ToPointer();
        return a;
    }

    internal static unsafe void FreeFieldMemory(void* @p) {
        Module1.odrxFree(@p);
    }

    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe void FreeFieldEvaluatorHandle(OdFieldEvaluator__NativeWrapperPtr* a) {
        IntPtr intPtr = new IntPtr((void*)(*(long*)a));
        GCHandle gcHandle = (GCHandle)intPtr;
        gcHandle.Free();
        *(long*)a = 0L;
    }

    [SecuritySafeCritical, DebuggerStepThrough]
    internal static unsafe OdFieldEvaluator__NativeWrapperPtr* AllocFieldEvaluatorHandle(OdFieldEvaluator__NativeWrapperPtr* a) {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)a = (long)intPtr.ToPointer();
        return a;
    }

    internal static unsafe Block34.Buffer* GetFieldBufferHeaderCopy(Block34* a) {
        return (Block34.Buffer*)(*(long*)a - 16L);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNotAvailableFlag() {
        return false;
    }

    /// <summary>
    /// Returns the field pointer and clears the slot, passing it to the caller.
    /// </summary>
    internal static unsafe OdDbField* TakeFieldValue(DuskSlot* a) {
        long num = *(long*)a;
        *(long*)a = 0L;
        return (OdDbField*)num;
    }

    internal static unsafe OdDbField* GetFieldValue(DuskSlot* a) {
        return (OdDbField*)*(long*)a;
    }

    internal static unsafe void* PlacementNew(ulong @__unnamed000, void* _Where, __clr_placement_new_t14 @__unnamed002) {
        return _Where;
    }

    internal static unsafe void* PlacementNew(ulong @__unnamed000, void* _Where, __clr_placement_new_t15 @__unnamed002) {
        return _Where;
    }

    internal static unsafe OdFileDependencyInfo* GetFileDependencyInfo(NativeBlock0652* a) {
        return (OdFileDependencyInfo*)*(long*)a;
    }

    internal static unsafe NativeBlock0652* ClearFileDependencyInfo(NativeBlock0652* a) {
        *(long*)a = 0L;
        return a;
    }

    internal static unsafe void* PlacementNew(ulong @__unnamed000, void* _Where, __clr_placement_new_t16 @__unnamed002) {
        return _Where;
    }

    internal static unsafe void* PlacementNew(ulong @__unnamed000, void* _Where, __clr_placement_new_t17 @__unnamed002) {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1, __clr_placement_new_t17 A_2) {
    }

    internal static unsafe OdDbFormattedTableData* GetFormattedTableData(IsleSlot* a) {
        return (OdDbFormattedTableData*)*(long*)a;
    }

    /// <summary>
    /// Zeroes the slot, then passes it with the raw pointer from pObject to aiqe.
    /// </summary>
    internal static unsafe IsleSlot* AssignFormattedTableFromPtr(IsleSlot* a, OdRxObjectPtr* @pObject) {
        *(long*)a = 0L;
        Module1.aiqe(a, *(long*)@pObject);
        return a;
    }

    internal static unsafe void* PlacementNew(ulong @__unnamed000, void* _Where, __clr_placement_new_t18 @__unnamed002) {
        return _Where;
    }

    internal static unsafe void* PlacementNew(ulong @__unnamed000, void* _Where, __clr_placement_new_t19 @__unnamed002) {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1, __clr_placement_new_t19 A_2) {
    }

    /// <summary>
    /// Pure reinterpretation: the same address is returned under the EntityInsertStack* type.
    /// </summary>
    internal static unsafe EntityInsertStack* CastToBaseFullSubentPath(OdDbFullSubentPath* a) {
        return (EntityInsertStack*)a;
    }

    /// <summary>
    /// Unlike GetFullSubentSlot, only aijv runs before indexing, not aijx. The stride is again 32
    /// bytes.
    /// </summary>
    internal static unsafe OdDbFullSubentPath* GetFullSubentElementAt(NativeRecord46* a, uint index) {
        Module1.aijv(a, index);
        return (OdDbFullSubentPath*)((long)((ulong)index * 32uL) + *(long*)a);
    }

    /// <summary>
    /// The source's header is passed to aodr before a's current header goes to acmg, and only then
    /// does a take source's data pointer. Changing that order changes which header each call sees
    /// while a still holds its old pointer.
    /// </summary>
    internal static unsafe EntityInsertStack* AssignBaseFullSubentPath(EntityInsertStack* a, EntityInsertStack* source) {
        Module1.aodr((OdRefCounter*)(*(long*)source - 16L));
        Module1.acmg(*(long*)a - 16L);
        *(long*)a = *(long*)source;
        return a;
    }

    internal static unsafe void* PlacementNew(ulong @__unnamed000, void* _Where, __clr_placement_new_t20 @__unnamed002) {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1, __clr_placement_new_t20 A_2) {
    }

    internal static unsafe OdDbGeoData* GetGeoData(OakSlot* a) {
        return (OdDbGeoData*)*(long*)a;
    }

    /// <summary>
    /// Zeroes the slot, then passes it with the raw pointer from pObject to aiqo.
    /// </summary>
    internal static unsafe OakSlot* AssignGeoDataFromPtr(OakSlot* a, OdRxObjectPtr* @pObject) {
        *(long*)a = 0L;
        Module1.aiqo(a, *(long*)@pObject);
        return a;
    }

    internal static unsafe void* PlacementNew(ulong @__unnamed000, void* _Where, __clr_placement_new_t21 @__unnamed002) {
        return _Where;
    }

    internal static unsafe void delete(void* A_0, void* A_1, __clr_placement_new_t21 A_2) {
    }

    /// <summary>
    /// Reinterprets the managed-side overrule as OdDbGeometryOverrule* and forwards all arguments
    /// to asos, returning its OdResult unchanged.
    /// </summary>
    internal static unsafe OdResult IntersectWithOverrule(Teigha.DatabaseServices.MgGeometryOverrule* a, OdDbEntity* pThisEnt, OdDbEntity* pEnt, OdDb.Intersect intType, Block04* points, long thisGsMarker, long otherGsMarker) {
        return Module1.asos((OdDbGeometryOverrule*)a, pThisEnt, pEnt, intType, points, thisGsMarker, otherGsMarker);
    }

    /// <summary>
    /// Overload that adds projPlane; it forwards to the matching asos overload with the arguments
    /// in the same order.
    /// </summary>
    internal static unsafe OdResult IntersectWithProjectionOverrule(Teigha.DatabaseServices.MgGeometryOverrule* a, OdDbEntity* pThisEnt, OdDbEntity* pEnt, OdDb.Intersect intType, OdGePlane* projPlane, Block04* points, long thisGsMarker, long otherGsMarker) {
        return Module1.asos((OdDbGeometryOverrule*)a, pThisEnt, pEnt, intType, projPlane, points, thisGsMarker, otherGsMarker);
    }

    /// <summary>
    /// Forwards subject and extents to asot and returns its result unchanged.
    /// </summary>
    internal static unsafe OdResult GetOverruleExtents(Teigha.DatabaseServices.MgGeometryOverrule* a, OdDbEntity* pSubject, OdGeExtents3d* extents) {
        return Module1.asot((OdDbGeometryOverrule*)a, pSubject, extents);
    }

    internal static unsafe Teigha.DatabaseServices.MgGeometryOverrule* GetMgGeometryOverrule(SizedRecord24* a) {
        return (Teigha.DatabaseServices.MgGeometryOverrule*)*(long*)a;
    }

    [SecuritySafeCritical]
    internal static unsafe GeometryOverrule GetGeometryOverruleHandle(HandleSlot* a) {
        IntPtr intPtr = new IntPtr((void*)(*(long*)a));
        GCHandle gcHandle = (GCHandle)intPtr;
        return (GeometryOverrule)gcHandle.Target;
    }

    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe HandleSlot* SetGeometryOverruleHandle(HandleSlot* a, GeometryOverrule t) {
        IntPtr intPtr = new IntPtr((void*)(*(long*)a));
        GCHandle gcHandle = (GCHandle)intPtr;
        gcHandle.Target = t;
        return a;
    }

    /// <summary>
    /// Raw pointer store; the OdRxObjMod argument is unused.
    /// </summary>
    internal static unsafe SizedRecord24* InitMgGeometryOverruleRef(SizedRecord24* a, Teigha.DatabaseServices.MgGeometryOverrule* @pObject, OdRxObjMod @__unnamed001) {
        *(long*)a = (long)@pObject;
        return a;
    }

    internal static unsafe void FreeGeometryOverruleBuffer(void* @p) {
        Module1.odrxFree(@p);
    }

    /// <summary>
    /// Reinterprets the VisualStyleRecord* as NativeBlock1062* for airr; ReleaseMgGeometryOverrule
    /// makes the same call.
    /// </summary>
    internal static unsafe void ReleaseGeometryOverruleRef(VisualStyleRecord* a) {
        Module1.airr((NativeBlock1062*)a);
    }

    internal static unsafe void ReleaseMgGeometryOverrule(Teigha.DatabaseServices.MgGeometryOverrule* a) {
        Module1.airr((NativeBlock1062*)a);
    }

    /// <summary>
    /// Casts to OdRxOverrule* and passes it to aqnv.
    /// </summary>
    internal static unsafe void ReleaseDbGeometryOverrule(OdDbGeometryOverrule* a) {
        Module1.aqnv((OdRxOverrule*)a);
    }

    internal static unsafe void FreeGeometryOverruleMemory(void* @p) {
        Module1.odrxFree(@p);
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static unsafe void FreeGeometryOverruleHandle(HandleSlot* a) {
        IntPtr intPtr = new IntPtr((void*)(*(long*)a));
        GCHandle gcHandle = (GCHandle)intPtr;
        gcHandle.Free();
        *(long*)a = 0L;
    }
}
