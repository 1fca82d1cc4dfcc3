/*
 * Wraps raw native smart-pointer slots and reference-counted array buffers behind small static
 * helpers, and forwards subentity-overrule and transaction calls to native routines. Each slot is
 * an 8-byte pointer at offset 0 that is read, stored, cleared or moved. Arrays keep a data pointer
 * whose buffer header sits 16 bytes before the data and holds the reference count, which the share
 * checks and copy-before-write element access rely on. A managed SubentityOverrule is tied to
 * native code through a GCHandle stored in a slot: allocate it, then set or read it, and free it
 * last. The transaction helpers return static class descriptors or delegate protocol queries and
 * object opening.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Teigha.DatabaseServices;
using Teigha.Runtime;

internal partial class Module1
{
	/// <summary>
	/// Zeroing the slot before the assign call means AssignSectionPlaneObject always starts from an
	/// empty slot, whatever the memory held before. Only the raw pointer value read from pObject is
	/// passed on, so the source slot itself is not written here. The other ClearAndAssign helpers
	/// below follow the same two steps.
	/// </summary>
	internal unsafe static NativeBlock992* ClearAndAssignSectionPlane(NativeBlock992* a, OdRxObjectPtr* pObject)
	{
		NativeBlock992* result = a;
		*(long*)result = 0L;
		AssignSectionPlaneObject(a, *(long*)pObject);
		return result;
	}

	/// <summary>
	/// Getters such as this one reinterpret the first 8 bytes of the slot as the native object
	/// pointer. They return null when the slot was cleared, and they do not change any reference
	/// count.
	/// </summary>
	internal unsafe static OdDbSectionManagerIterator* GetSectionManagerIterator(NativeBlock1003* a)
	{
		return (OdDbSectionManagerIterator*)(*(long*)a);
	}

	internal unsafe static OdCmColorBase* AssignColorBase(OdCmColorBase* a, OdCmColorBase* A_0)
	{
		return a;
	}

	internal unsafe static OdDbSectionSettings* GetSectionSettings(NativeBlock1013* a)
	{
		return (OdDbSectionSettings*)(*(long*)a);
	}

	internal unsafe static NativeBlock1013* ClearAndAssignSectionSettings(NativeBlock1013* a, OdRxObjectPtr* pObject)
	{
		NativeBlock1013* result = a;
		*(long*)result = 0L;
		AssignSectionSettingsObject(a, *(long*)pObject);
		return result;
	}

	internal unsafe static OdDbSequenceEnd* GetSequenceEnd(NativeBlock1052* a)
	{
		return (OdDbSequenceEnd*)(*(long*)a);
	}

	internal unsafe static NativeBlock1052* ClearAndAssignSequenceEnd(NativeBlock1052* a, OdRxObjectPtr* pObject)
	{
		NativeBlock1052* result = a;
		*(long*)result = 0L;
		AssignSequenceEndObject(a, *(long*)pObject);
		return result;
	}

	internal unsafe static OdDbSkyBackground* GetSkyBackground(NativeBlock108* a)
	{
		return (OdDbSkyBackground*)(*(long*)a);
	}

	internal unsafe static NativeBlock108* ClearAndAssignSkyBackground(NativeBlock108* a, OdRxObjectPtr* pObject)
	{
		NativeBlock108* result = a;
		*(long*)result = 0L;
		AssignSkyBackgroundObject(a, *(long*)pObject);
		return result;
	}

	/// <summary>
	/// The slot holds a pointer to the first element. The buffer header starts 16 bytes before it,
	/// so that header address is what gets released.
	/// </summary>
	internal unsafe static void ReleaseSubentPointerArray(NativeRecord55* a)
	{
		ReleaseSubentPointerBuffer((NativeRecord55.Buffer*)(*(long*)a - 16));
	}

	internal unsafe static void ReleaseSolidArray(Block28* a)
	{
		ReleaseSolidBuffer((Block28.Buffer*)(*(long*)a - 16));
	}

	/// <summary>
	/// Stores the raw pointer as is. The mod argument is ignored, so this helper makes no
	/// reference-count change of its own.
	/// </summary>
	internal unsafe static IrisSlot* WrapSolid(IrisSlot* a, OdDb3dSolid* pObject, OdRxObjMod mod)
	{
		IrisSlot* result = a;
		*(long*)result = (long)pObject;
		return result;
	}

	/// <summary>
	/// Puts the slot into its empty state, with a zero pointer, before any later assignment or move
	/// into it.
	/// </summary>
	internal unsafe static IrisSlot* InitSolidPointer(IrisSlot* a)
	{
		IrisSlot* result = a;
		*(long*)result = 0L;
		return result;
	}

	internal unsafe static OdDbRegion* GetRegion(NativeBlock912* a)
	{
		return (OdDbRegion*)(*(long*)a);
	}

	internal unsafe static NativeBlock912* InitRegionPointer(NativeBlock912* a)
	{
		*(long*)a = 0L;
		return a;
	}

	/// <summary>
	/// The Forward helpers return their argument unchanged, so callers can pass an element address
	/// through to a copy or assign step.
	/// </summary>
	internal unsafe static OdDbSubentId** ForwardSubentPointer(OdDbSubentId** _Val)
	{
		return _Val;
	}

	internal unsafe static OdDbSubentId** ForwardSubentPointerArg(OdDbSubentId** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The header address is cast straight to OdRefCounter, so the counter is the first field of
	/// the 16-byte header that precedes the data.
	/// </summary>
	internal unsafe static void AddRefSolidBuffer(Block28.Buffer* a)
	{
		AddRefBuffer((OdRefCounter*)a);
	}

	internal unsafe static void AddRefSubentPointerBuffer(NativeRecord55.Buffer* a)
	{
		AddRefBuffer((OdRefCounter*)a);
	}

	/// <summary>
	/// A count above 1 means another array shares this storage, so a write must copy it first. With
	/// a count of 1 the data can be changed in place.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSharedSubentPointerArray(NativeRecord55* a)
	{
		return GetRefCount((OdRefCounter*)(*(long*)a - 16)) > 1;
	}

	internal unsafe static NativeRecord55.Buffer* GetSubentPointerBufferHeader(NativeRecord55* a)
	{
		return (NativeRecord55.Buffer*)(*(long*)a - 16);
	}

	/// <summary>
	/// Copies only the 8-byte pointer value. No reference count is touched, and nothing the old
	/// element pointed to is released.
	/// </summary>
	internal unsafe static void AssignSubentPointer(OdDbSubentId** pElement, OdDbSubentId** value)
	{
		*(long*)pElement = *(long*)value;
	}

	internal unsafe static Block28.Buffer* GetSolidBufferHeader(Block28* a)
	{
		return (Block28.Buffer*)(*(long*)a - 16);
	}

	internal unsafe static Block28.Buffer* GetSolidBufferHeaderAlt(Block28* a)
	{
		return (Block28.Buffer*)(*(long*)a - 16);
	}

	internal unsafe static OdDbFullSubentPath* ForwardFullSubentPath(OdDbFullSubentPath* _Val)
	{
		return _Val;
	}

	internal unsafe static NativeRecord55.Buffer* GetSubentPointerBufferHeaderAlt(NativeRecord55* a)
	{
		return (NativeRecord55.Buffer*)(*(long*)a - 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AlwaysFalse()
	{
		return false;
	}

	/// <summary>
	/// Subent-pointer elements get no per-element teardown here, so destroying a range does
	/// nothing.
	/// </summary>
	internal unsafe static void DestroySubentPointers(OdDbSubentId** objects, uint numObjects)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSharedSolidArray(Block28* a)
	{
		return GetRefCount((OdRefCounter*)(*(long*)a - 16)) > 1;
	}

	/// <summary>
	/// The owning array argument is not used. Only the destination, source and element count reach
	/// CopySolidPointers.
	/// </summary>
	internal unsafe static void CopySolids(Block28* a, IrisSlot* dest, IrisSlot* source, uint len)
	{
		CopySolidPointers(dest, source, len);
	}

	internal unsafe static void DestroySubentPointer(OdDbSubentId** pObject)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AlwaysFalseThird()
	{
		return false;
	}

	internal unsafe static IrisSlot* ForwardSolid(IrisSlot* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void AssignSubentPointerValue(OdDbSubentId** pElement, OdDbSubentId** value)
	{
		*(long*)pElement = *(long*)value;
	}

	/// <summary>
	/// The source is read before it is zeroed, so a self-move with pElement equal to value keeps
	/// the pointer. The steps are: read p, zero the slot, write p back.
	/// </summary>
	internal unsafe static void MoveAssignSolid(IrisSlot* pElement, IrisSlot* value)
	{
		long num = *(long*)value;
		*(long*)value = 0L;
		*(long*)pElement = num;
	}

	internal unsafe static IrisSlot* MoveAssignSolidFrom(IrisSlot* a, IrisSlot* pObject)
	{
		long num = *(long*)pObject;
		*(long*)pObject = 0L;
		*(long*)a = num;
		return a;
	}

	/// <summary>
	/// Hands the pointer to the caller and leaves the slot empty. After this the slot no longer
	/// refers to the solid.
	/// </summary>
	internal unsafe static OdDb3dSolid* TakeSolid(IrisSlot* a)
	{
		long num = *(long*)a;
		*(long*)a = 0L;
		return (OdDb3dSolid*)num;
	}

	internal unsafe static OdDb3dSolid* GetSolidPointer(IrisSlot* a)
	{
		return (OdDb3dSolid*)(*(long*)a);
	}

	internal unsafe static OdDbSolidBackground* GetSolidBackground(NativeBlock1102* a)
	{
		return (OdDbSolidBackground*)(*(long*)a);
	}

	internal unsafe static NativeBlock1102* ClearAndAssignSolidBackground(NativeBlock1102* a, OdRxObjectPtr* pObject)
	{
		NativeBlock1102* result = a;
		*(long*)result = 0L;
		AssignSolidBackgroundObject(a, *(long*)pObject);
		return result;
	}

	internal unsafe static KnollSlot* ClearAndAssignAcs(KnollSlot* a, OdRxObjectPtr* pObject)
	{
		KnollSlot* result = a;
		*(long*)result = 0L;
		AssignAcsObject(a, *(long*)pObject);
		return result;
	}

	internal unsafe static NativeBlock1152* ClearAndAssignAcsRef(NativeBlock1152* a, OdRxObjectPtr* pObject)
	{
		NativeBlock1152* result = a;
		*(long*)result = 0L;
		AssignAcsRefObject(a, *(long*)pObject);
		return result;
	}

	internal unsafe static OdDbSurface* GetSurfaceFromPointer(SurfaceHandle* a)
	{
		return (OdDbSurface*)(*(long*)a);
	}

	internal unsafe static SurfaceHandle* InitSurfacePointer(SurfaceHandle* a)
	{
		SurfaceHandle* result = a;
		*(long*)result = 0L;
		return result;
	}

	internal unsafe static int* ForwardInt(int* _Val)
	{
		return _Val;
	}

	internal unsafe static int* ForwardIntArg(int* _Arg)
	{
		return _Arg;
	}

	internal unsafe static int* ForwardIntVal(int* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// The subentity type is the first 32-bit field of an OdDbSubentId, read here as its enum
	/// value.
	/// </summary>
	internal unsafe static OdDb.SubentType GetSubentType(OdDbSubentId* a)
	{
		return (OdDb.SubentType)(*(int*)a);
	}

	/// <summary>
	/// This wrapper and those below reinterpret a as the base OdDbSubentityOverrule and call the
	/// base implementation with the same arguments. The native result code is passed back
	/// unchanged.
	/// </summary>
	internal unsafe static OdResult GetSubentityOverruleTransform(MgSubentityOverrule* a, OdDbEntity* pSubject, NativeRecord46* paths)
	{
		return BaseGetSubentPaths((OdDbSubentityOverrule*)a, pSubject, paths);
	}

	internal unsafe static OdResult GetSubentityOverruleXform(MgSubentityOverrule* a, OdDbEntity* pSubject, NativeRecord46* paths, OdGeMatrix3d* xform)
	{
		return BaseTransformSubentPathsBy((OdDbSubentityOverrule*)a, pSubject, paths, xform);
	}

	internal unsafe static OdResult GetSubentityOverruleGrips(MgSubentityOverrule* a, OdDbEntity* pSubject, OdDbFullSubentPath* path, Block24* grips, double curViewUnitSize, int gripSize, OdGeVector3d* curViewDir, uint bitflags)
	{
		return BaseGetSubentGripPoints((OdDbSubentityOverrule*)a, pSubject, path, grips, curViewUnitSize, gripSize, curViewDir, bitflags);
	}

	internal unsafe static OdResult GetSubentityOverruleGripData(MgSubentityOverrule* a, OdDbEntity* pSubject, NativeRecord46* paths, HandleTable* gripAppData, OdGeVector3d* offset, uint bitflags)
	{
		return BaseMoveSubentGripPoints((OdDbSubentityOverrule*)a, pSubject, paths, gripAppData, offset, bitflags);
	}

	internal unsafe static OdResult GetSubentityOverruleSubent(MgSubentityOverrule* a, OdDbEntity* pSubject, OdDb.SubentType t, long gsMark, OdGePoint3d* pickPoint, OdGeMatrix3d* viewXform, NativeRecord46* subentPaths, EntityInsertStack* pEntAndInsertStack)
	{
		return BaseGetSubentPathsAtGsMarker((OdDbSubentityOverrule*)a, pSubject, t, gsMark, pickPoint, viewXform, subentPaths, pEntAndInsertStack);
	}

	internal unsafe static OdResult GetSubentityOverruleGsMarkers(MgSubentityOverrule* a, OdDbEntity* pSubject, OdDbFullSubentPath* subPath, Block48* gsMarkers)
	{
		return BaseGetGsMarkersAtSubentPath((OdDbSubentityOverrule*)a, pSubject, subPath, gsMarkers);
	}

	internal unsafe static OdResult GetSubentityOverruleMatrix(MgSubentityOverrule* a, OdDbEntity* pSubject, OdGeMatrix3d* xMat)
	{
		return BaseGetCompoundObjectTransform((OdDbSubentityOverrule*)a, pSubject, xMat);
	}

	internal unsafe static OdResult GetSubentityOverruleExtents(MgSubentityOverrule* a, OdDbEntity* pSubject, OdDbFullSubentPath* path, OdGeExtents3d* extents)
	{
		return BaseGetSubentPathGeomExtents((OdDbSubentityOverrule*)a, pSubject, path, extents);
	}

	internal unsafe static OdResult GetSubentityOverruleClassId(MgSubentityOverrule* a, OdDbEntity* pSubject, OdDbFullSubentPath* path, void* clsId)
	{
		return BaseGetSubentClassId((OdDbSubentityOverrule*)a, pSubject, path, clsId);
	}

	internal unsafe static void SetSubentityOverruleStatus(MgSubentityOverrule* a, OdDbEntity* pSubject, OdDb.GripStat status, OdDbFullSubentPath* subentity)
	{
		BaseSubentGripStatus((OdDbSubentityOverrule*)a, pSubject, status, subentity);
	}

	/// <summary>
	/// Reads the native overrule pointer held in the first 8 bytes of the record.
	/// </summary>
	internal unsafe static MgSubentityOverrule* GetOverruleHandle(SizedRecord30* a)
	{
		return (MgSubentityOverrule*)(*(long*)a);
	}

	/// <summary>
	/// Rebuilds the GCHandle from the integer stored in the slot and casts its target. A null
	/// target yields null, and a target of another type throws InvalidCastException.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static SubentityOverrule GetSubentityOverrule(GCHandleWrapper* a)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)a);
		return (SubentityOverrule)gCHandle.Target;
	}

	/// <summary>
	/// Replaces the target of an existing handle without allocating a new one, so AllocGCHandle
	/// must already have filled the slot.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static GCHandleWrapper* SetSubentityOverrule(GCHandleWrapper* a, SubentityOverrule t)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)a);
		gCHandle.Target = t;
		return a;
	}

	/// <summary>
	/// The first uint is ignored. The new length is oldLen plus diff in unsigned arithmetic, so
	/// oldLen 5 with diff -2 gives 3, and oldLen 5 with diff 4 gives 9.
	/// </summary>
	internal unsafe static void ResizeSubentArray(Block48* a, uint unnamed_000, uint oldLen, int diff)
	{
		SetArrayLength(a, oldLen + (uint)diff, true);
	}

	/// <summary>
	/// Stores the overrule pointer without a reference-count change. The mod argument is not read.
	/// </summary>
	internal unsafe static SizedRecord30* WrapOverruleHandle(SizedRecord30* a, MgSubentityOverrule* pObject, OdRxObjMod mod)
	{
		SizedRecord30* result = a;
		*(long*)result = (long)pObject;
		return result;
	}

	internal unsafe static void FreeMemory2(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Both release helpers reinterpret their pointer as the same block type and hand it to
	/// DestroyOverrule.
	/// </summary>
	internal unsafe static void ReleaseOverruleBuffer(MeshRecord* a)
	{
		DestroyOverrule((NativeBlock1123*)a);
	}

	internal unsafe static void ReleaseOverruleBase(MgSubentityOverrule* a)
	{
		DestroyOverrule((NativeBlock1123*)a);
	}

	internal unsafe static void ReleaseOverruleBaseRef(OdDbSubentityOverrule* a)
	{
		DestroyRxOverrule((OdRxOverrule*)a);
	}

	internal unsafe static void FreeMemoryAlt2(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Freeing a handle and then zeroing the slot means a later read no longer sees the stale
	/// value. Casting a zero IntPtr back to a GCHandle throws InvalidOperationException.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeGCHandle(GCHandleWrapper* a)
	{
		GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)a);
		gCHandle.Free();
		*(long*)a = 0L;
	}

	internal unsafe static void DestroyLongs(long* A_0, uint A_1)
	{
	}

	/// <summary>
	/// Allocates a handle with no target yet; SetSubentityOverrule supplies the object later. The
	/// handle integer is stored in the slot and must later be released with FreeGCHandle.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static GCHandleWrapper* AllocGCHandle(GCHandleWrapper* a)
	{
		nint num = (nint)GCHandle.Alloc(null);
		GCHandleWrapper* result = a;
		*(long*)result = num;
		return result;
	}

	internal unsafe static OdDbSun* GetSunFromPointer(NativeBlock120* a)
	{
		return (OdDbSun*)(*(long*)a);
	}

	internal unsafe static NativeBlock120* ClearAndAssignSun(NativeBlock120* a, OdRxObjectPtr* pObject)
	{
		NativeBlock120* result = a;
		*(long*)result = 0L;
		AssignSunObject(a, *(long*)pObject);
		return result;
	}

	/// <summary>
	/// Like the other release helpers, this passes the header address, 16 bytes below the data
	/// pointer, to the buffer release routine.
	/// </summary>
	internal unsafe static void ReleaseSubentBuffer(NativeRecord56* a)
	{
		ReleaseSubentIdBuffer((NativeRecord56.Buffer*)(*(long*)a - 16));
	}

	/// <summary>
	/// Checks the index and unshares the buffer before forming the address, so the returned element
	/// can be written without changing other arrays. Elements are 24 bytes apart, so index 2 sits
	/// 48 bytes past the data start.
	/// </summary>
	internal unsafe static OdDbSubentId* GetSubentIdAt(NativeRecord56* a, uint index)
	{
		AssertSubentIndex(a, index);
		CopySubentIdsBeforeWrite(a);
		return (OdDbSubentId*)((long)(index * 24uL) + *(long*)a);
	}

	internal unsafe static SurfaceHandle* MoveSurfacePointer(SurfaceHandle* a, SurfaceHandle* pObject)
	{
		long num = *(long*)pObject;
		*(long*)pObject = 0L;
		*(long*)a = num;
		return a;
	}

	internal unsafe static OdDbSurface* GetSurfaceAlt(SurfaceHandle* a)
	{
		return (OdDbSurface*)(*(long*)a);
	}

	internal unsafe static OdDbSurface* GetSurfaceAlt2(SurfaceHandle* a)
	{
		return (OdDbSurface*)(*(long*)a);
	}

	internal unsafe static SurfaceHandle* ClearAndAssignSurface(SurfaceHandle* a, OdRxObjectPtr* pObject)
	{
		SurfaceHandle* result = a;
		*(long*)result = 0L;
		AssignSurfaceObject(a, *(long*)pObject);
		return result;
	}

	internal unsafe static SurfaceHandle* WrapSurface(SurfaceHandle* a, OdDbSurface* pObject, OdRxObjMod mod)
	{
		SurfaceHandle* result = a;
		*(long*)result = (long)pObject;
		return result;
	}

	internal unsafe static void ReleaseNurbBuffer(Block35* a)
	{
		ReleaseNurbSurfaceBuffer((Block35.Buffer*)(*(long*)a - 16));
	}

	internal unsafe static OdDbNurbSurface* TakeNurbSurface(NativeBlock372* a)
	{
		long num = *(long*)a;
		*(long*)a = 0L;
		return (OdDbNurbSurface*)num;
	}

	internal unsafe static NativeBlock372* WrapNurbSurface(NativeBlock372* a, OdDbNurbSurface* pObject, OdRxObjMod mod)
	{
		NativeBlock372* result = a;
		*(long*)result = (long)pObject;
		return result;
	}

	internal unsafe static OdDb3dSolid* GetSolidFromPointer(IrisSlot* a)
	{
		return (OdDb3dSolid*)(*(long*)a);
	}

	/// <summary>
	/// Despite its name, this increments the reference count of the subent-id buffer header.
	/// ReleaseNurbBufferRef below does the same for NURB buffers.
	/// </summary>
	internal unsafe static void ReleaseSubentIdBufferRef(NativeRecord56.Buffer* a)
	{
		AddRefBuffer((OdRefCounter*)a);
	}

	internal unsafe static void ReleaseNurbBufferRef(Block35.Buffer* a)
	{
		AddRefBuffer((OdRefCounter*)a);
	}

	internal unsafe static NativeRecord56.Buffer* GetSubentIdBufferHeader(NativeRecord56* a)
	{
		return (NativeRecord56.Buffer*)(*(long*)a - 16);
	}

	/// <summary>
	/// Returns the surface pointer and empties the slot, leaving the caller holding the only
	/// reference the slot had.
	/// </summary>
	internal unsafe static OdDbSurface* TakeSurface(SurfaceHandle* a)
	{
		long num = *(long*)a;
		*(long*)a = 0L;
		return (OdDbSurface*)num;
	}

	internal unsafe static Block35.Buffer* GetNurbBufferHeader(Block35* a)
	{
		return (Block35.Buffer*)(*(long*)a - 16);
	}

	internal unsafe static Block35.Buffer* GetNurbBufferHeaderAlt(Block35* a)
	{
		return (Block35.Buffer*)(*(long*)a - 16);
	}

	internal unsafe static OdDbSubentId* ForwardSubentIdArg(OdDbSubentId* _Arg)
	{
		return _Arg;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSharedSubentId(NativeRecord56* a)
	{
		return GetRefCount((OdRefCounter*)(*(long*)a - 16)) > 1;
	}

	internal unsafe static NativeRecord56.Buffer* GetSubentIdBufferHeaderAlt(NativeRecord56* a)
	{
		return (NativeRecord56.Buffer*)(*(long*)a - 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSharedNurb(Block35* a)
	{
		return GetRefCount((OdRefCounter*)(*(long*)a - 16)) > 1;
	}

	internal unsafe static OdDbSubentId* ForwardSubentId(OdDbSubentId* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// The array argument is not used; the copy depends only on dest, source and len.
	/// </summary>
	internal unsafe static void CopySubentIds(NativeRecord56* a, OdDbSubentId* dest, OdDbSubentId* source, uint len)
	{
		CopySubentIdRange(dest, source, len);
	}

	internal unsafe static void CopyNurbSurfaces(Block35* a, NativeBlock372* dest, NativeBlock372* source, uint len)
	{
		CopyNurbSurfaceRange(dest, source, len);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AlwaysFalseAlt()
	{
		return false;
	}

	internal unsafe static void AssignSubentIdValue(OdDbSubentId* pElement, OdDbSubentId* value)
	{
		AssignSubentId(pElement, value);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AlwaysFalseSecond()
	{
		return false;
	}

	internal unsafe static NativeBlock372* ForwardNurbSurface(NativeBlock372* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The same read, then clear, then write order as the other move helpers keeps the pointer when
	/// both arguments are the same slot.
	/// </summary>
	internal unsafe static void MoveAssignNurbSurface(NativeBlock372* pElement, NativeBlock372* value)
	{
		long num = *(long*)value;
		*(long*)value = 0L;
		*(long*)pElement = num;
	}

	internal unsafe static NativeBlock372* MoveAssignNurbSurfaceFrom(NativeBlock372* a, NativeBlock372* pObject)
	{
		long num = *(long*)pObject;
		*(long*)pObject = 0L;
		*(long*)a = num;
		return a;
	}

	internal unsafe static OdDbNurbSurface* GetNurbSurfacePointer(NativeBlock372* a)
	{
		return (OdDbNurbSurface*)(*(long*)a);
	}

	/// <summary>
	/// Runs the destructor first. When bit 0 of A_0 is set, it also frees the 8-byte object, and in
	/// every case it returns the same address. With A_0 equal to 0 only the destructor runs.
	/// </summary>
	internal unsafe static void* DestroySweepOptions(OdDbSweepOptions* a, uint A_0)
	{
		DestructSweepOptions(a);
		if ((A_0 & 1) != 0)
		{
			delete(a, 8uL);
		}
		return a;
	}

	internal unsafe static OdDbSymbolTableIterator* GetSymbolTableIterator(NativeBlock123* a)
	{
		return (OdDbSymbolTableIterator*)(*(long*)a);
	}

	/// <summary>
	/// The -1 lengths mark both strings as null-terminated. Subtracting 2 maps CompareStringW's
	/// results 1, 2 and 3 to -1, 0 and 1; a failed call, which returns 0, comes out as -2.
	/// </summary>
	internal unsafe static int Od_stricmpW(char* str, char* str2)
	{
		return CompareStringW(0u, 1u, str, -1, str2, -1) - 2;
	}

	/// <summary>
	/// Clears the id's 8-byte value in place and returns the same address.
	/// </summary>
	internal unsafe static OdDbHardPointerId* ClearHardPointerId(OdDbHardPointerId* a)
	{
		*(long*)a = 0L;
		return a;
	}

	internal unsafe static OdDbTable* GetTableFromHandle(NativeBlock125* a)
	{
		return (OdDbTable*)(*(long*)a);
	}

	internal unsafe static NativeBlock125* ClearAndAssignTable(NativeBlock125* a, OdRxObjectPtr* pObject)
	{
		NativeBlock125* result = a;
		*(long*)result = 0L;
		AssignTableObject(a, *(long*)pObject);
		return result;
	}

	internal unsafe static OdDbTableStyle* GetTableStyleFromPointer(NativeBlock1282* a)
	{
		return (OdDbTableStyle*)(*(long*)a);
	}

	internal unsafe static NativeBlock1282* ClearAndAssignTableStyle(NativeBlock1282* a, OdBaseObjectPtr* pObject)
	{
		NativeBlock1282* result = a;
		*(long*)result = 0L;
		AssignTableStyleObject(a, *(long*)pObject);
		return result;
	}

	internal unsafe static OdDbTableStyle* GetTableStyleFromHandle(NativeBlock1282* a)
	{
		return (OdDbTableStyle*)(*(long*)a);
	}

	/// <summary>
	/// This overload differs from the one above only in the source pointer type; both pass the
	/// first 8 bytes of pObject to AssignTableStyleObject.
	/// </summary>
	internal unsafe static NativeBlock1282* ClearAndAssignTableStyle(NativeBlock1282* a, OdRxObjectPtr* pObject)
	{
		NativeBlock1282* result = a;
		*(long*)result = 0L;
		AssignTableStyleObject(a, *(long*)pObject);
		return result;
	}

	internal unsafe static OdDbTextStyleTableRecord* GetTextStyleFromPointer(NativeBlock1312* a)
	{
		return (OdDbTextStyleTableRecord*)(*(long*)a);
	}

	internal unsafe static NativeBlock1312* ClearAndAssignTextStyle(NativeBlock1312* a, OdRxObjectPtr* pObject)
	{
		NativeBlock1312* result = a;
		*(long*)result = 0L;
		AssignTextStyleObject(a, *(long*)pObject);
		return result;
	}

	internal unsafe static void NoOpContainerBase(std._Container_base0* a, std._Container_base0* A_0)
	{
	}

	/// <summary>
	/// The result is one more than HighestBitIndex of _Value minus 1. For _Value 0 the subtraction
	/// wraps to ulong.MaxValue before the call.
	/// </summary>
	internal static uint CountBits(ulong _Value)
	{
		return HighestBitIndex(_Value - 1) + 1;
	}

	/// <summary>
	/// Copies through the base OdError assignment, so only what that base copy handles is
	/// transferred.
	/// </summary>
	[SpecialName]
	internal unsafe static OdError_DwgObjectImproperlyRead* CopyAssignDwgError(OdError_DwgObjectImproperlyRead* a, OdError_DwgObjectImproperlyRead* A_0)
	{
		CopyAssignError((OdError*)a, (OdError*)A_0);
		return a;
	}

	/// <summary>
	/// Each descriptor getter returns the same static class pointer whether or not a transaction
	/// instance is passed.
	/// </summary>
	internal unsafe static OdRxClass* GetProtocolClass()
	{
		return TransactionClass;
	}

	internal unsafe static OdRxClass* GetTransactionClassFromTx(OdTransaction* a)
	{
		return TransactionClass;
	}

	/// <summary>
	/// The protocol lookup for a given class is delegated entirely to QueryTransactionProtocol.
	/// </summary>
	internal unsafe static OdRxObject* GetProtocolObjectFromTx(OdTransaction* a, OdRxClass* protocolClass)
	{
		return QueryTransactionProtocol(a, protocolClass);
	}

	internal unsafe static OdRxClass* GetOpenCloseClass()
	{
		return OpenCloseClass;
	}

	internal unsafe static OdRxClass* GetOpenCloseClassFromTx(OdMgOpenCloseTransaction* a)
	{
		return OpenCloseClass;
	}

	internal unsafe static OdRxObject* GetOpenCloseProtocolObject(OdMgOpenCloseTransaction* a, OdRxClass* protocolClass)
	{
		return QueryOpenCloseProtocol(a, protocolClass);
	}

	internal unsafe static OdRxClass* GetTransactionManagerClass()
	{
		return TransactionManagerClass;
	}

	internal unsafe static OdRxClass* GetTransactionManagerClassFromMgr(OdDbTransactionManager* a)
	{
		return TransactionManagerClass;
	}

	internal unsafe static OdRxObject* GetTransactionManagerProtocolObject(OdDbTransactionManager* a, OdRxClass* protocolClass)
	{
		return QueryTransactionManagerProtocol(a, protocolClass);
	}

	/// <summary>
	/// The collection is cleared through its RenderStateBlock view, and the same address is
	/// returned.
	/// </summary>
	internal unsafe static OdUniqueObjectCollection* ClearUniqueObjects(OdUniqueObjectCollection* a)
	{
		ClearObjectCollection((RenderStateBlock*)a);
		return a;
	}

	/// <summary>
	/// Reports eOk for any object without looking at it or at the transaction.
	/// </summary>
	internal unsafe static OdResult ReturnSuccess(OdTransaction* a, OdDbObject* pObject)
	{
		return OdResult.eOk;
	}

	internal unsafe static void EndOpenCloseTransaction(OdMgOpenCloseTransaction* a)
	{
		ClearTransactionObjects(a);
	}

	/// <summary>
	/// The transaction pointer is not read. Opening, erased handling and the locked-layer check are
	/// all done by the ObjectId call, which is given null as its last argument.
	/// </summary>
	internal unsafe static DBObject OpenDbObjectWithLayerCheck(OdMgOpenCloseTransaction* a, ObjectId id, OpenMode mode, [MarshalAs(UnmanagedType.U1)] bool openErased, [MarshalAs(UnmanagedType.U1)] bool forceOpenOnLockedLayer)
	{
		return id.openObjectAndCheckLayer(mode, openErased, forceOpenOnLockedLayer, null);
	}

	internal unsafe static void ReleaseTransactionManager(OdDbTransactionManager* a)
	{
		ReleaseRxObject((OdRxObject*)a);
	}

	internal unsafe static OdResult ReturnSuccessImpl(OdDbTransactionManagerImpl* a, OdDbObject* pObject)
	{
		return OdResult.eOk;
	}

	/// <summary>
	/// Acts only when a managed manager is registered for the database. It removes this object as a
	/// database reactor before dropping that registration, so a database with no registration is
	/// left untouched.
	/// </summary>
	internal unsafe static void DetachTransactionManager(OdDbTransactionManagerImpl* a, OdDbDatabase* database)
	{
		if ((DisposableWrapper)TransactionManager.GetTransactionManager(database) != (DisposableWrapper)null)
		{
			RemoveDatabaseReactor(database, (OdDbDatabaseReactor*)a);
			TransactionManager.RemoveTransactionManager(database);
		}
	}

	internal unsafe static void ClearStdCollection(std.StdContainer* a)
	{
		ClearStdTree(a);
	}

	/// <summary>
	/// Two iterators differ exactly when their node pointers differ.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsStdIteratorNotEqual(StdIteratorBase* a, StdIteratorBase* _Right)
	{
		return *(long*)a != *(long*)_Right;
	}

	/// <summary>
	/// The stored value begins 16 bytes into the node that the iterator points to.
	/// </summary>
	internal unsafe static NativeBlock382* GetStdIteratorValue(StdIteratorBase* a)
	{
		return (NativeBlock382*)(*(long*)a + 16);
	}

	internal unsafe static void ClearStdHolder(StdIteratorHolder* a)
	{
		ClearStdHolderNodes(a);
	}

	internal unsafe static ulong GetMapKeyHash(StdMapBase* a, NativeBlock382* _Keyval)
	{
		return HashMapKey(a, _Keyval);
	}

	/// <summary>
	/// LookupMapEntry writes its result into b, which is returned so the call can be chained.
	/// </summary>
	internal unsafe static StdMapIterator* FindMapEntry(StdMapBase* a, StdMapIterator* b, NativeBlock382* _Val)
	{
		LookupMapEntry(a, b, _Val);
		return b;
	}

	/// <summary>
	/// The source data pointer is shared rather than copied, and its header, 16 bytes below, gets
	/// one more reference. What a previously held is not released here.
	/// </summary>
	[SpecialName]
	internal unsafe static NativeRecord57* CopyAssignRefCountedText(NativeRecord57* a, NativeRecord57* source)
	{
		long num = *(long*)source;
		*(long*)a = num;
		AddRefBuffer((OdRefCounter*)(num - 16));
		return a;
	}

	[SpecialName]
	internal unsafe static NativeRecord43* CopyAssignRefCountedTextRef(NativeRecord43* a, NativeRecord43* source)
	{
		long num = *(long*)source;
		*(long*)a = num;
		AddRefBuffer((OdRefCounter*)(num - 16));
		return a;
	}

	internal unsafe static void ReleaseTextBuffer(NativeRecord61* a)
	{
		ReleaseTextData(*(long*)a - 16);
	}

	internal unsafe static void ReleaseArrayBuffer(Block42* a)
	{
		ReleaseTransactionArrayData(*(long*)a - 16);
	}

	/// <summary>
	/// Checks the index and unshares the buffer before writing is possible. Elements are 8-byte
	/// pointers, so index 3 sits 24 bytes past the data start.
	/// </summary>
	internal unsafe static SizedRecord07* GetArrayElementAt(Block42* a, uint index)
	{
		AssertTransactionIndex(a, index);
		CopyTransactionsBeforeWrite(a);
		return (SizedRecord07*)((long)(index * 8uL) + *(long*)a);
	}

	internal unsafe static OdMgOpenCloseTransaction* GetOpenCloseTransaction(GarnetCompass* a)
	{
		return (OdMgOpenCloseTransaction*)(*(long*)a);
	}

	internal unsafe static GarnetCompass* ClearAndAssignOpenCloseTransaction(GarnetCompass* a, OdRxObjectPtr* pObject)
	{
		GarnetCompass* result = a;
		*(long*)result = 0L;
		AssignOpenCloseTransactionObject(a, *(long*)pObject);
		return result;
	}

	internal unsafe static GarnetCompass* WrapOpenCloseTransaction(GarnetCompass* a, OdMgOpenCloseTransaction* pObject, OdRxObjMod mod)
	{
		GarnetCompass* result = a;
		*(long*)result = (long)pObject;
		return result;
	}

	/// <summary>
	/// Moves ownership of the transaction pointer into a and empties pObject, in the same order as
	/// the other move helpers.
	/// </summary>
	internal unsafe static SizedRecord07* MoveAssignTransaction(SizedRecord07* a, SizedRecord07* pObject)
	{
		long num = *(long*)pObject;
		*(long*)pObject = 0L;
		*(long*)a = num;
		return a;
	}

	internal unsafe static OdTransaction* GetTransactionPointer(SizedRecord07* a)
	{
		return (OdTransaction*)(*(long*)a);
	}

	internal unsafe static OdTransaction* GetTransactionPointerAlt(SizedRecord07* a)
	{
		return (OdTransaction*)(*(long*)a);
	}

	internal unsafe static SizedRecord07* WrapTransactionPointer(SizedRecord07* a, OdTransaction* pObject, OdRxObjMod mod)
	{
		SizedRecord07* result = a;
		*(long*)result = (long)pObject;
		return result;
	}

	/// <summary>
	/// Both getters read the manager pointer stored in the first 8 bytes of the block.
	/// </summary>
	internal unsafe static OdDbTransactionManager* GetTransactionManager(NativeBlock1332* a)
	{
		return (OdDbTransactionManager*)(*(long*)a);
	}

	internal unsafe static OdDbTransactionManager* GetTransactionManagerAlt(NativeBlock1332* a)
	{
		return (OdDbTransactionManager*)(*(long*)a);
	}
}
