/*
 * Connects managed wrappers to native objects by treating the start of each native slot as a
 * single 64-bit value. Several slot kinds hold a GCHandle in that value. An Allocate call stores a
 * handle whose target is null, Assign and Read set and get the managed object, and Free releases
 * the handle and zeroes the slot, so calls must come in that order. Other helpers read, wrap, move
 * or take raw native pointers, find a buffer header 16 bytes before a stored data pointer, or
 * forward to external routines for release and overrule dispatch. The tagged PlacementNew and
 * PlacementDelete overloads only return or ignore the address they are given.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using Teigha.DatabaseServices;

internal partial class Module1
{
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static LayoutManagerRoot* AssignLayoutManagerHandle(LayoutManagerRoot* self, LayoutManager t)
	{
		// The first 8 bytes of the slot hold the GCHandle as an integer. Converting it back gives
		// the same handle entry, so setting Target changes what every later read of this slot
		// returns. The slot must already hold a handle from AllocateManagedHandle, because a zero
		// value makes the conversion throw InvalidOperationException.
		IntPtr intPtr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = t;
		return self;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeManagedHandle(LayoutManagerRoot* self)
	{
		// The handle is freed first and the slot is zeroed afterwards. A later read or Free of
		// this slot then fails at the conversion with InvalidOperationException rather than
		// reaching the released entry.
		IntPtr intPtr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(long*)self = 0L;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static LayoutManagerRoot* AllocateManagedHandle(LayoutManagerRoot* self)
	{
		// GCHandle.Alloc(null) creates a normal handle whose Target is null. Until
		// AssignLayoutManagerHandle sets a target, ReadLayoutManagerHandle returns null for this
		// slot. The old slot value is not read, so call this once per slot before any Assign.
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(void**)self = intPtr.ToPointer();
		return self;
	}

	internal unsafe static OdDbLayoutManager* ReadLayoutManagerPointer(NativeBlock105* self)
	{
		// The first 8 bytes of the block are reinterpreted as the native pointer with no check or
		// count change, so a zero slot yields a null pointer.
		return (OdDbLayoutManager*)(*(long*)self);
	}

	internal unsafe static OdDbLayout* ReadLayoutPointer(NativeBlock09* self)
	{
		return (OdDbLayout*)(*(long*)self);
	}

	/// <summary>
	/// pObject is stored unchanged in the first 8 bytes. modifier is never read and nothing else is
	/// called, unlike the Assign helpers.
	/// </summary>
	internal unsafe static SizedRecord23* WrapLayoutManagerReactorPointer(SizedRecord23* self, LayoutManagerReactorImpl* pObject, OdRxObjMod modifier)
	{
		*(long*)self = (long)pObject;
		return self;
	}

	/// <summary>
	/// FreeNativeBuffer2 and FreeNativeBlock both pass p straight to odrxFree with no other step.
	/// </summary>
	internal unsafe static void FreeNativeBuffer2(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void FreeNativeBlock(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Returns _Where as given. size and tag are not read; the tag's type only selects which
	/// overload applies, so the object is built in storage the caller already owns.
	/// </summary>
	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope01.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// The body is empty, so the storage stays with the caller; the same holds for every
	/// PlacementDelete overload below.
	/// </summary>
	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope01.__clr_placement_new_t tag)
	{
	}

	[SecuritySafeCritical]
	internal unsafe static LayoutManager ReadLayoutManagerHandle(LayoutManagerRoot* self)
	{
		// Casts the handle's Target to LayoutManager. A null target returns null, and a target of
		// another type throws InvalidCastException.
		IntPtr intPtr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (LayoutManager)gCHandle.Target;
	}

	/// <summary>
	/// Same steps and same result as ReadLayoutManagerHandle.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static LayoutManager ReadLayoutManagerTarget(LayoutManagerRoot* self)
	{
		IntPtr intPtr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (LayoutManager)gCHandle.Target;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope02.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope02.__clr_placement_new_t tag)
	{
	}

	internal unsafe static OdDbLeader* ReadLeaderPointer(NativeBlock135* self)
	{
		return (OdDbLeader*)(*(long*)self);
	}

	/// <summary>
	/// The slot is zeroed before ajxu receives it together with the first 8 bytes of pObject, so
	/// ajxu starts from an empty slot. The same zero-then-call pattern repeats for the light,
	/// dimension, linetype, linked table, long transaction, material, render settings, MInsert,
	/// MLeader, MLeader style, Mline, Mline style, NURB surface, object context and MText slots
	/// below.
	/// </summary>
	internal unsafe static NativeBlock135* AssignLeaderFromObject(NativeBlock135* self, OdRxObjectPtr* pObject)
	{
		*(long*)self = 0L;
		ajxu(self, *(long*)pObject);
		return self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope03.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope03.__clr_placement_new_t tag)
	{
	}

	internal unsafe static OdDbLight* ReadLightPointer(NativeBlock142* self)
	{
		return (OdDbLight*)(*(long*)self);
	}

	internal unsafe static NativeBlock142* AssignLightFromObject(NativeBlock142* self, OdRxObjectPtr* pObject)
	{
		*(long*)self = 0L;
		ajya(self, *(long*)pObject);
		return self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope04.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope04.__clr_placement_new_t tag)
	{
	}

	internal unsafe static OdDb2LineAngularDimension* ReadAngularDimensionPointer(BirchSlot* self)
	{
		return (OdDb2LineAngularDimension*)(*(long*)self);
	}

	internal unsafe static BirchSlot* AssignAngularDimensionFromObject(BirchSlot* self, OdRxObjectPtr* pObject)
	{
		*(long*)self = 0L;
		ajyg(self, *(long*)pObject);
		return self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope05.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope05.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope06.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope06.__clr_placement_new_t tag)
	{
	}

	internal unsafe static OdDbLinetypeTableRecord* ReadLinetypeRecordPointer(NativeBlock182* self)
	{
		return (OdDbLinetypeTableRecord*)(*(long*)self);
	}

	internal unsafe static NativeBlock182* AssignLinetypeRecordFromObject(NativeBlock182* self, OdRxObjectPtr* pObject)
	{
		*(long*)self = 0L;
		ajym(self, *(long*)pObject);
		return self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope07.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope08.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope08.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope09.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope09.__clr_placement_new_t tag)
	{
	}

	internal unsafe static OdDbLinkedTableData* ReadLinkedTableDataPointer(NativeBlock202* self)
	{
		return (OdDbLinkedTableData*)(*(long*)self);
	}

	internal unsafe static NativeBlock202* AssignLinkedTableDataFromObject(NativeBlock202* self, OdRxObjectPtr* pObject)
	{
		*(long*)self = 0L;
		ajys(self, *(long*)pObject);
		return self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope10.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope10.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void ReleaseBufferBlock(Block33* self)
	{
		// The slot holds the address of the buffer's data, and ajzc receives the address 16 bytes
		// lower, where the header sits. For example, a stored value of 1040 passes 1024.
		ajzc(*(long*)self - 16L);
	}

	internal unsafe static OdDbEntity* ReadEntityPointer(EntityRef* self)
	{
		return (OdDbEntity*)(*(long*)self);
	}

	internal unsafe static EntityRef* AssignEntityFromPointer(EntityRef* self, OdDbEntity* pObject)
	{
		// Unlike WrapEntityPointer, this method does not write the slot itself; ajzo receives both
		// the slot and pObject.
		ajzo(self, pObject);
		return self;
	}

	internal unsafe static EntityRef* WrapEntityPointer(EntityRef* self, OdDbEntity* pObject, OdRxObjMod modifier)
	{
		*(long*)self = (long)pObject;
		return self;
	}

	/// <summary>
	/// Both pass-through helpers return their argument unchanged.
	/// </summary>
	internal unsafe static EntityRef* PassThroughEntityValue(EntityRef* _Val)
	{
		return _Val;
	}

	internal unsafe static EntityRef* PassThroughEntityArgument(EntityRef* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ReleaseRefCounter2(Block33.Buffer* self)
	{
		// The header pointer is reinterpreted as OdRefCounter* at the same address and passed to
		// aodr.
		aodr((OdRefCounter*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasMultipleReferences(Block33* self)
	{
		// Returns true only when aodq, given the header address 16 bytes below the data, returns
		// more than 1. A result of 0 or 1 gives false.
		return aodq(*(long*)self - 16L) > 1;
	}

	internal unsafe static Block33.Buffer* GetBufferHeader(Block33* self)
	{
		return (Block33.Buffer*)(*(long*)self - 16L);
	}

	/// <summary>
	/// The source pointer is read, then the source is zeroed, then the destination is written. When
	/// the two slots differ, only the destination holds the pointer afterwards. Because the
	/// destination write comes last, passing the same slot for both keeps the pointer instead of
	/// losing it.
	/// </summary>
	internal unsafe static void MoveEntityInto(EntityRef* pElement, EntityRef* value)
	{
		OdDbEntity* ptr2 = (OdDbEntity*)(*(long*)value);
		*(long*)value = 0L;
		*(long*)pElement = (long)ptr2;
	}

	/// <summary>
	/// Follows the same order as MoveEntityInto and returns self. Whatever self held before is
	/// overwritten without any release call.
	/// </summary>
	internal unsafe static EntityRef* MoveEntityAssign(EntityRef* self, EntityRef* pObject)
	{
		OdDbEntity* ptr = (OdDbEntity*)(*(long*)pObject);
		*(long*)pObject = 0L;
		*(long*)self = (long)ptr;
		return self;
	}

	internal unsafe static void CopyEntityBuffer(Block33* self, EntityRef* dest, EntityRef* source, uint len)
	{
		// Forwards dest, source and len to akac; self is not read.
		akac(dest, source, len);
	}

	internal unsafe static Block33.Buffer* GetBufferStart(Block33* self)
	{
		// Same computation as GetBufferHeader: the stored data address minus 16.
		return (Block33.Buffer*)(*(long*)self - 16L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnFalse2()
	{
		// Always returns false. The U1 marshalling makes the result a single byte for native
		// callers.
		return false;
	}

	internal unsafe static OdDbEntity* TakeEntityPointer(EntityRef* self)
	{
		// Gives the pointer to the caller and zeroes the slot, so the slot no longer refers to the
		// entity. A zero slot returns null.
		OdDbEntity* ptr = (OdDbEntity*)(*(long*)self);
		*(long*)self = 0L;
		return ptr;
	}

	internal unsafe static OdDbEntity* ReadEntityValue(EntityRef* self)
	{
		return (OdDbEntity*)(*(long*)self);
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope11.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope11.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void* DeleteLoftOptions(OdDbLoftOptions* self, uint flags)
	{
		// apei always runs on self. The 8-byte storage is freed only when bit 0 of flags is set,
		// so flags 1 or 3 free it while flags 0 or 2 leave it. self is returned in every case,
		// including after its storage was freed.
		apei(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 8uL);
		}
		return (void*)self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope12.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope12.__clr_placement_new_t tag)
	{
	}

	internal unsafe static OdDbLongTransaction* ReadLongTransactionPointer(NativeBlock232* self)
	{
		return (OdDbLongTransaction*)(*(long*)self);
	}

	internal unsafe static NativeBlock232* AssignLongTransactionFromObject(NativeBlock232* self, OdRxObjectPtr* pObject)
	{
		*(long*)self = 0L;
		akan(self, *(long*)pObject);
		return self;
	}

	internal unsafe static OdDbLongTransWorkSetIterator* ReadLongTransWorkSetIteratorPointer(NativeBlock222* self)
	{
		return (OdDbLongTransWorkSetIterator*)(*(long*)self);
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope13.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope13.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope14.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope14.__clr_placement_new_t tag)
	{
	}

	internal unsafe static OdDbMaterial* ReadMaterialPointer(NativeBlock302* self)
	{
		return (OdDbMaterial*)(*(long*)self);
	}

	internal unsafe static NativeBlock302* AssignMaterialFromObject(NativeBlock302* self, OdRxObjectPtr* pObject)
	{
		*(long*)self = 0L;
		akau(self, *(long*)pObject);
		return self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope15.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope15.__clr_placement_new_t tag)
	{
	}

	internal unsafe static OdDbMentalRayRenderSettings* ReadMentalRaySettingsPointer(NativeBlock312* self)
	{
		return (OdDbMentalRayRenderSettings*)(*(long*)self);
	}

	internal unsafe static NativeBlock312* AssignMentalRaySettingsFromObject(NativeBlock312* self, OdRxObjectPtr* pObject)
	{
		*(long*)self = 0L;
		akba(self, *(long*)pObject);
		return self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope16.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope17.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope17.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Uses the same GCHandle layout as the layout manager slot, so a slot set through
	/// AssignDBObjectEventExtender reads back that extender.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static DBObjectEventExtender ReadDBObjectEventExtender(EventExtenderRoot* self)
	{
		IntPtr intPtr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (DBObjectEventExtender)gCHandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static EventExtenderRoot* AssignDBObjectEventExtender(EventExtenderRoot* self, DBObjectEventExtender t)
	{
		IntPtr intPtr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		// Replaces the target in place while the handle itself stays the same, so no Free or new
		// Allocate is needed between assignments.
		gCHandle.Target = t;
		return self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope18.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope18.__clr_placement_new_t tag)
	{
	}

	internal unsafe static OdDbMInsertBlock* ReadMInsertBlockPointer(NativeBlock242* self)
	{
		return (OdDbMInsertBlock*)(*(long*)self);
	}

	internal unsafe static NativeBlock242* AssignMInsertBlockFromObject(NativeBlock242* self, OdRxObjectPtr* pObject)
	{
		*(long*)self = 0L;
		akbw(self, *(long*)pObject);
		return self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope19.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope19.__clr_placement_new_t tag)
	{
	}

	internal unsafe static OdDbMLeader* ReadMLeaderPointer(NativeBlock252* self)
	{
		return (OdDbMLeader*)(*(long*)self);
	}

	internal unsafe static NativeBlock252* AssignMLeaderFromObject(NativeBlock252* self, OdRxObjectPtr* pObject)
	{
		*(long*)self = 0L;
		akcg(self, *(long*)pObject);
		return self;
	}

	/// <summary>
	/// Zeroes the first 8 bytes without any release call on what they pointed to.
	/// </summary>
	internal unsafe static TundraSlot* ClearPointerSlot(TundraSlot* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static OdDbMLeaderStyle* ReadMLeaderStylePointer(NativeBlock272* self)
	{
		return (OdDbMLeaderStyle*)(*(long*)self);
	}

	internal unsafe static NativeBlock272* AssignMLeaderStyleFromObject(NativeBlock272* self, OdRxObjectPtr* pObject)
	{
		*(long*)self = 0L;
		akci(self, *(long*)pObject);
		return self;
	}

	/// <summary>
	/// Same read, zero-source, write-destination order as MoveEntityAssign, applied to an MText
	/// pointer.
	/// </summary>
	internal unsafe static MTextRef* MoveMTextAssign(MTextRef* self, MTextRef* pObject)
	{
		OdDbMText* ptr = (OdDbMText*)(*(long*)pObject);
		*(long*)pObject = 0L;
		*(long*)self = (long)ptr;
		return self;
	}

	internal unsafe static MTextRef* WrapMTextPointer(MTextRef* self, OdDbMText* pObject, OdRxObjMod modifier)
	{
		*(long*)self = (long)pObject;
		return self;
	}

	/// <summary>
	/// Returns the stored MText pointer and leaves the slot zero.
	/// </summary>
	internal unsafe static OdDbMText* TakeMTextPointer(MTextRef* self)
	{
		OdDbMText* ptr = (OdDbMText*)(*(long*)self);
		*(long*)self = 0L;
		return ptr;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope20.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope20.__clr_placement_new_t tag)
	{
	}

	internal unsafe static OdDbMline* ReadMlinePointer(NativeBlock322* self)
	{
		return (OdDbMline*)(*(long*)self);
	}

	internal unsafe static NativeBlock322* AssignMlineFromObject(NativeBlock322* self, OdRxObjectPtr* pObject)
	{
		*(long*)self = 0L;
		akcp(self, *(long*)pObject);
		return self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope21.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope21.__clr_placement_new_t tag)
	{
	}

	internal unsafe static OdDbMlineStyle* ReadMlineStylePointer(NativeBlock332* self)
	{
		return (OdDbMlineStyle*)(*(long*)self);
	}

	internal unsafe static NativeBlock332* AssignMlineStyleFromObject(NativeBlock332* self, OdRxObjectPtr* pObject)
	{
		*(long*)self = 0L;
		akcv(self, *(long*)pObject);
		return self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope22.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope23.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope23.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope24.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope24.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope25.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope25.__clr_placement_new_t tag)
	{
	}

	internal unsafe static OdMgMultiModesGripPE* ReadMultiModesGripPEPointer(SizedRecord40* self)
	{
		return (OdMgMultiModesGripPE*)(*(long*)self);
	}

	[SecuritySafeCritical]
	internal unsafe static MultiModesGripPE ReadMultiModesGripPE(GripPERoot* self)
	{
		IntPtr intPtr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (MultiModesGripPE)gCHandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static GripPERoot* AssignMultiModesGripPE(GripPERoot* self, MultiModesGripPE t)
	{
		IntPtr intPtr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = t;
		return self;
	}

	/// <summary>
	/// ajab receives the index, then ajac receives the array, and only after both return is the
	/// base pointer read. Each element is 64 bytes. The index is widened to 64 bits before
	/// multiplying, so index 3 lands 192 bytes past the base and a large index does not wrap in
	/// 32-bit arithmetic.
	/// </summary>
	internal unsafe static OdDbMultiModesGripPE.GripMode* GetGripModeAt(NativeRecord51* self, uint index)
	{
		ajab(self, index);
		ajac(self);
		return (OdDbMultiModesGripPE.GripMode*)((long)((ulong)index * 64uL) + *(long*)self);
	}

	internal unsafe static SizedRecord40* WrapMultiModesGripPEPointer(SizedRecord40* self, OdMgMultiModesGripPE* pObject, OdRxObjMod modifier)
	{
		*(long*)self = (long)pObject;
		return self;
	}

	internal unsafe static void FreeGripBuffer(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void ReleaseMultiModesGripPE(OdDbMultiModesGripPE* self)
	{
		// self is passed as OdRxObject* to aodu, the same routine the stream and transient release
		// helpers near the end call.
		aodu((OdRxObject*)self);
	}

	internal unsafe static void FreeGripBlock2(void* p)
	{
		odrxFree(p);
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeMultiModesGripPEHandle(GripPERoot* self)
	{
		// Frees the handle before zeroing the slot, as in FreeManagedHandle.
		IntPtr intPtr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(long*)self = 0L;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static GripPERoot* AllocateMultiModesGripPEHandle(GripPERoot* self)
	{
		// Writes a fresh handle whose target is null without reading the old slot value. It must
		// run before AssignMultiModesGripPE or ReadMultiModesGripPE touch this slot.
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(void**)self = intPtr.ToPointer();
		return self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope26.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope26.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void* DeleteMTextFragment(OdDbMTextFragment* self, uint flags)
	{
		// Same shape as DeleteLoftOptions, but the size passed to delete is 280 bytes. akee runs
		// regardless of flags.
		akee(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 280uL);
		}
		return (void*)self;
	}

	internal unsafe static MTextRef* AssignMTextFromObject(MTextRef* self, OdRxObjectPtr* pObject)
	{
		*(long*)self = 0L;
		akei(self, *(long*)pObject);
		return self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope27.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope28.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope28.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void ReleaseCurveBufferHeader(Block29* self)
	{
		// Curve buffers use the same 16-byte header offset as the Block33 helpers, so akev
		// receives the stored address minus 16.
		akev(*(long*)self - 16L);
	}

	internal unsafe static OdDbCurve* ReadDbCurvePointer(KnollSlot* self)
	{
		return (OdDbCurve*)(*(long*)self);
	}

	internal unsafe static KnollSlot* WrapDbCurvePointer(KnollSlot* self, OdDbCurve* pObject, OdRxObjMod modifier)
	{
		*(long*)self = (long)pObject;
		return self;
	}

	internal unsafe static OdDbNurbSurface* ReadNurbSurfacePointer(NativeBlock372* self)
	{
		return (OdDbNurbSurface*)(*(long*)self);
	}

	internal unsafe static NativeBlock372* AssignNurbSurfaceFromObject(NativeBlock372* self, OdRxObjectPtr* pObject)
	{
		*(long*)self = 0L;
		akff(self, *(long*)pObject);
		return self;
	}

	internal unsafe static void ReleaseCurveBuffer(Block29.Buffer* self)
	{
		aodr((OdRefCounter*)self);
	}

	internal unsafe static Block29.Buffer* GetCurveBufferHeader(Block29* self)
	{
		return (Block29.Buffer*)(*(long*)self - 16L);
	}

	internal unsafe static Block29.Buffer* GetCurveBufferStart(Block29* self)
	{
		return (Block29.Buffer*)(*(long*)self - 16L);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasSharedCurveBuffer(Block29* self)
	{
		// Returns true only when aodq returns more than 1 for the header 16 bytes below the curve
		// data.
		return aodq(*(long*)self - 16L) > 1;
	}

	internal unsafe static void CopyCurveBuffer(Block29* self, KnollSlot* dest, KnollSlot* source, uint len)
	{
		akfr(dest, source, len);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnFalseFlag()
	{
		return false;
	}

	internal unsafe static KnollSlot* PassThroughCurveArgument(KnollSlot* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Reads the source, zeroes it, then writes the destination, so the same slot passed twice
	/// keeps its curve pointer.
	/// </summary>
	internal unsafe static void MoveCurveInto(KnollSlot* pElement, KnollSlot* value)
	{
		OdDbCurve* ptr2 = (OdDbCurve*)(*(long*)value);
		*(long*)value = 0L;
		*(long*)pElement = (long)ptr2;
	}

	internal unsafe static KnollSlot* MoveCurveAssign(KnollSlot* self, KnollSlot* pObject)
	{
		OdDbCurve* ptr = (OdDbCurve*)(*(long*)pObject);
		*(long*)pObject = 0L;
		*(long*)self = (long)ptr;
		return self;
	}

	/// <summary>
	/// Returns the curve pointer and zeroes the slot.
	/// </summary>
	internal unsafe static OdDbCurve* TakeCurvePointer(KnollSlot* self)
	{
		OdDbCurve* ptr = (OdDbCurve*)(*(long*)self);
		*(long*)self = 0L;
		return ptr;
	}

	internal unsafe static OdDbCurve* ReadCurveValue(KnollSlot* self)
	{
		return (OdDbCurve*)(*(long*)self);
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope29.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope30.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope30.__clr_placement_new_t tag)
	{
	}

	internal unsafe static OdDbObjectContextCollectionIterator* ReadObjectContextCollectionIteratorPointer(NativeBlock412* self)
	{
		return (OdDbObjectContextCollectionIterator*)(*(long*)self);
	}

	internal unsafe static NativeBlock432* AssignObjectContextFromObject(NativeBlock432* self, OdRxObjectPtr* pObject)
	{
		*(long*)self = 0L;
		akgc(self, *(long*)pObject);
		return self;
	}

	internal unsafe static OdDbObjectContext* ReadObjectContextPointer(NativeBlock39* self)
	{
		return (OdDbObjectContext*)(*(long*)self);
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope31.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope31.__clr_placement_new_t tag)
	{
	}

	internal unsafe static NativeBlock382* ClearObjectSlot(NativeBlock382* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope32.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope33.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope34.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope34.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope35.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope35.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// The pointer is reinterpreted as OdDbObjectOverrule* at the same address, with no offset, and
	/// passed with the subject and mode to atda; atda's result is returned unchanged. The close,
	/// erase and properties calls below use the same pattern.
	/// </summary>
	internal unsafe static OdResult InvokeObjectOverruleOpen(MgObjectOverrule* self, OdDbObject* pSubject, OdDb.OpenMode mode)
	{
		return atda((OdDbObjectOverrule*)self, pSubject, mode);
	}

	internal unsafe static OdResult InvokeObjectOverruleClose(MgObjectOverrule* self, OdDbObject* pSubject)
	{
		return atdb((OdDbObjectOverrule*)self, pSubject);
	}

	/// <summary>
	/// erasing is marshalled as one byte before atdc receives it.
	/// </summary>
	internal unsafe static OdResult InvokeObjectOverruleErase(MgObjectOverrule* self, OdDbObject* pSubject, [MarshalAs(UnmanagedType.U1)] bool erasing)
	{
		return atdc((OdDbObjectOverrule*)self, pSubject, erasing);
	}

	internal unsafe static OdResult InvokePropertiesOverruleSupport(MgPropertiesOverrule* self, OdDbObject* pSubject, void* pClsid)
	{
		return atcx((OdDbPropertiesOverrule*)self, pSubject, pClsid);
	}

	internal unsafe static void InvokePropertiesOverruleEvaluate(MgPropertiesOverrule* self, OdDbEntity* pSubject)
	{
		// atcy's work produces no value, so nothing is returned to the caller.
		atcy((OdDbPropertiesOverrule*)self, pSubject);
	}

	internal unsafe static MgPropertiesOverrule* ReadMgPropertiesOverrulePointer(SizedRecord29* self)
	{
		return (MgPropertiesOverrule*)(*(long*)self);
	}

	[SecuritySafeCritical]
	internal unsafe static PropertiesOverrule ReadPropertiesOverrule(PropertiesOverruleRoot* self)
	{
		IntPtr intPtr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (PropertiesOverrule)gCHandle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static PropertiesOverruleRoot* AssignPropertiesOverrule(PropertiesOverruleRoot* self, PropertiesOverrule t)
	{
		IntPtr intPtr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = t;
		return self;
	}

	internal unsafe static MgObjectOverrule* ReadMgObjectOverrulePointer(SizedRecord27* self)
	{
		return (MgObjectOverrule*)(*(long*)self);
	}

	[SecuritySafeCritical]
	internal unsafe static ObjectOverrule ReadObjectOverrule(ObjectOverruleRoot* self)
	{
		IntPtr intPtr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (ObjectOverrule)gCHandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static ObjectOverruleRoot* AssignObjectOverrule(ObjectOverruleRoot* self, ObjectOverrule t)
	{
		IntPtr intPtr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = t;
		return self;
	}

	/// <summary>
	/// Read, zero the source, then write self, so aliasing the two slots keeps the object pointer.
	/// </summary>
	internal unsafe static NativeBlock382* MoveObjectAssign(NativeBlock382* self, NativeBlock382* pObject)
	{
		OdDbObject* ptr = (OdDbObject*)(*(long*)pObject);
		*(long*)pObject = 0L;
		*(long*)self = (long)ptr;
		return self;
	}

	internal unsafe static NativeBlock382* WrapObjectPointer(NativeBlock382* self, OdDbObject* pObject, OdRxObjMod modifier)
	{
		*(long*)self = (long)pObject;
		return self;
	}

	internal unsafe static SizedRecord29* WrapMgPropertiesOverrulePointer(SizedRecord29* self, MgPropertiesOverrule* pObject, OdRxObjMod modifier)
	{
		*(long*)self = (long)pObject;
		return self;
	}

	internal unsafe static void FreeObjectOverruleBuffer(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static SizedRecord27* WrapMgObjectOverrulePointer(SizedRecord27* self, MgObjectOverrule* pObject, OdRxObjMod modifier)
	{
		*(long*)self = (long)pObject;
		return self;
	}

	internal unsafe static void FreeMgObjectBuffer(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Returns the object pointer and zeroes the slot.
	/// </summary>
	internal unsafe static OdDbObject* TakeObjectPointer(NativeBlock382* self)
	{
		OdDbObject* ptr = (OdDbObject*)(*(long*)self);
		*(long*)self = 0L;
		return ptr;
	}

	internal unsafe static void ReleaseObjectOverruleStorage(CameraRecord* self)
	{
		// CameraRecord and MgObjectOverrule pointers both go to akir as NativeBlock1093*.
		// GeoRecord and MgPropertiesOverrule pointers both go to akit as NativeBlock1113*, so each
		// pair shares one routine.
		akir((NativeBlock1093*)self);
	}

	internal unsafe static void ReleaseMgObjectOverruleStorage(MgObjectOverrule* self)
	{
		akir((NativeBlock1093*)self);
	}

	internal unsafe static void ReleaseMgPropertiesBase(GeoRecord* self)
	{
		akit((NativeBlock1113*)self);
	}

	internal unsafe static void ReleaseMgPropertiesOverruleStorage(MgPropertiesOverrule* self)
	{
		akit((NativeBlock1113*)self);
	}

	/// <summary>
	/// Both overrule bases are passed to aqnv as OdRxOverrule* at the same address.
	/// </summary>
	internal unsafe static void ReleaseObjectOverruleBase(OdDbObjectOverrule* self)
	{
		aqnv((OdRxOverrule*)self);
	}

	internal unsafe static void ReleasePropertiesOverruleBase(OdDbPropertiesOverrule* self)
	{
		aqnv((OdRxOverrule*)self);
	}

	internal unsafe static void FreePropertiesBuffer(void* p)
	{
		odrxFree(p);
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreePropertiesOverruleHandle(PropertiesOverruleRoot* self)
	{
		// Frees the handle and then zeroes the slot, so a later read throws at the conversion.
		IntPtr intPtr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(long*)self = 0L;
	}

	internal unsafe static void FreeOverruleBlock(void* p)
	{
		odrxFree(p);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeObjectOverruleHandle(ObjectOverruleRoot* self)
	{
		IntPtr intPtr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(long*)self = 0L;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static PropertiesOverruleRoot* AllocatePropertiesOverruleHandle(PropertiesOverruleRoot* self)
	{
		// Stores a new handle whose target is null. The properties and object overrule slots each
		// need this before their Assign or Read helpers run.
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(void**)self = intPtr.ToPointer();
		return self;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static ObjectOverruleRoot* AllocateObjectOverruleHandle(ObjectOverruleRoot* self)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(void**)self = intPtr.ToPointer();
		return self;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope36.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, PlacementScope37.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void PlacementDelete(void* pointer, void* place, PlacementScope37.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void RegisterExitHandler()
	{
		// Passes the address of akkr to _atexit_m, which keeps it to be called at shutdown.
		_atexit_m((delegate*<void>)(&akkr));
	}

	internal unsafe static void ReleaseFlatMemStream(OdFlatMemStream* self)
	{
		// This method and the two after it each pass their pointer to aodu as OdRxObject*.
		aodu((OdRxObject*)self);
	}

	internal unsafe static void ReleaseTransientObject(ByteBlockRecord* self)
	{
		aodu((OdRxObject*)self);
	}

	internal unsafe static void ReleaseSecondaryObject(SizedRecord85* self)
	{
		aodu((OdRxObject*)self);
	}

	/// <summary>
	/// The body is empty, so nothing is set up here, and DisposeCmlState likewise does nothing.
	/// </summary>
	internal unsafe static void InitializeCmlState(SizedRecord70* self)
	{
	}

	internal unsafe static void DisposeCmlState(SizedRecord70* self)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasNonNullHandle(ComInterfaceRef* self)
	{
		int num;
		// The result is true exactly when the first 8 bytes are non-zero; the int step only turns
		// that test into the returned bool.
		if (*(long*)self != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return num != 0;
	}

	internal unsafe static IUnknown* ReadComInterfacePointer(ComInterfaceRef* self)
	{
		// Reads the same 8 bytes as an IUnknown pointer without calling anything on it, so no
		// reference count changes here.
		return (IUnknown*)(*(long*)self);
	}
}
