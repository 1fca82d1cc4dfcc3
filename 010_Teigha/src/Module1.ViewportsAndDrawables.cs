/*
 * Static interop helpers that connect managed graphics and database wrappers to native objects,
 * mostly by reading and writing raw 64-bit pointers at the start of native records. Smart-pointer
 * slots are read by reinterpreting their first eight bytes. They are filled either by storing a
 * pointer directly or by zeroing the slot and letting a Query routine fill it from another object.
 * GCHandle slots follow a fixed order: Allocate creates a handle with no target, Set and Get
 * replace or read the managed object, and Free releases the handle and zeroes the slot.
 * Ref-counted arrays keep their data pointer 16 bytes past a buffer header, and the overrule
 * methods forward to the base drawable-overrule routines.
 */
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.Runtime;
using Viewport = Teigha.GraphicsInterface.Viewport;

internal partial class Module1
{
	/// <summary>
	/// Converts the OdString to its character data with GetStringChars and delegates to the
	/// character-based HasKey overload, so both overloads give the same lookup result.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasKey([In] OdDbDictionary* self, [In] OdString* name)
	{
		return HasKey(self, GetStringChars(name));
	}
	
	/// <summary>
	/// The managed overrule pointer is reinterpreted as the base OdGiDrawableOverrule, not
	/// converted, and the base attribute flags are returned unchanged.
	/// </summary>
	internal unsafe static uint GetOverruleFlags([In] MgDrawableOverrule* self, [In] OdGiDrawable* pSubject, [In] OdGiDrawableTraits* traits)
	{
		return BaseSetAttributes((OdGiDrawableOverrule*)self, pSubject, traits);
	}
	
	/// <summary>
	/// Returns the base worldDraw result as is; this wrapper adds no drawing of its own.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsWorldDrawOverruled([In] MgDrawableOverrule* self, [In] OdGiDrawable* pSubject, [In] OdGiWorldDraw* wd)
	{
		return BaseWorldDraw((OdGiDrawableOverrule*)self, pSubject, wd);
	}
	
	/// <summary>
	/// Hands viewport drawing to the base implementation with the same subject and draw context.
	/// </summary>
	internal unsafe static void ViewportDrawOverrule([In] MgDrawableOverrule* self, [In] OdGiDrawable* pSubject, [In] OdGiViewportDraw* vd)
	{
		BaseViewportDraw((OdGiDrawableOverrule*)self, pSubject, vd);
	}
	
	/// <summary>
	/// Returns the base logical flags for viewport drawing, reinterpreting self the same way as the
	/// other overrule forwards.
	/// </summary>
	internal unsafe static uint GetViewportOverruleFlags([In] MgDrawableOverrule* self, [In] OdGiDrawable* pSubject, [In] OdGiViewportDraw* vd)
	{
		return BaseViewportDrawLogicalFlags((OdGiDrawableOverrule*)self, pSubject, vd);
	}
	
	/// <summary>
	/// The numeric base result is cast straight to AdvancedSupportFlags, so bits that match no
	/// named member still pass through.
	/// </summary>
	internal unsafe static AdvancedSupportFlags GetAdvancedSupportFlags([In] MgDrawableOverrule* self, [In] OdGiDrawable* pSubject)
	{
		return (AdvancedSupportFlags)BaseSupportFlags((OdGiDrawableOverrule*)self, pSubject);
	}
	
	/// <summary>
	/// The first eight bytes of the record hold the native pointer; a zeroed record yields null and
	/// nothing is checked.
	/// </summary>
	internal unsafe static MgDrawableOverrule* ReadOverrulePointer([In] SizedRecord42* self)
	{
		return (MgDrawableOverrule*)(*(long*)(IntPtr)self);
	}
	
	/// <summary>
	/// The slot holds a GCHandle stored as a raw 64-bit value, which is turned back into a handle
	/// before its Target is read. A handle allocated but never Set returns null, while a zeroed
	/// slot makes the IntPtr-to-GCHandle conversion throw InvalidOperationException.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static DrawableOverrule GetDrawableOverrule([In] DrawableOverruleHandle* self)
	{
		IntPtr value = new IntPtr(*(long*)(IntPtr)self);
		GCHandle gCHandle = (GCHandle)value;
		return (DrawableOverrule)gCHandle.Target;
	}
	
	/// <summary>
	/// Changes the target of the existing handle in place, so the slot value native code holds
	/// stays the same while it now refers to the new object. AllocateDrawableOverruleHandle must
	/// have run first, or the conversion from the stored value fails.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static DrawableOverruleHandle* SetDrawableOverrule([Out] DrawableOverruleHandle* self, [In] DrawableOverrule t)
	{
		IntPtr value = new IntPtr(*(long*)(IntPtr)self);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = t;
		return self;
	}
	
	/// <summary>
	/// Forwards the insertion position and the first and last ids unchanged to InsertObjectIds.
	/// </summary>
	internal unsafe static void InsertObjectIdRange([In] EntityInsertStack* self, [In] OdDbObjectId* before, [In] OdDbObjectId* first, [In] OdDbObjectId* last)
	{
		InsertObjectIds(self, before, first, last);
	}
	
	/// <summary>
	/// Stores the pointer as is; mod is not read, so no reference count is touched here.
	/// </summary>
	internal unsafe static SizedRecord42* AssignOverrulePointer([Out] SizedRecord42* self, [In] MgDrawableOverrule* pObject, OdRxObjMod mod)
	{
		*(long*)(IntPtr)self = (long)((ulong)(IntPtr)pObject);
		return self;
	}
	
	/// <summary>
	/// Releases memory obtained from the odrx allocator; pairing it with another allocator's memory
	/// would mix heaps.
	/// </summary>
	internal unsafe static void FreeDrawableOverruleBuffer([In] void* p)
	{
		odrxFree(p);
	}
	
	/// <summary>
	/// Reads the dictionary pointer from the slot's first eight bytes without adjusting any
	/// reference count.
	/// </summary>
	internal unsafe static OdDbDictionary* ReadDictionaryPointer([In] AsterSlot* self)
	{
		return (OdDbDictionary*)(*(long*)(IntPtr)self);
	}
	
	/// <summary>
	/// Zeroing the slot first means a query that stores nothing leaves null behind rather than the
	/// bytes that were there before.
	/// </summary>
	internal unsafe static AsterSlot* ResetBaseObjectPointer([Out] AsterSlot* self, [In] OdBaseObjectPtr* pObject)
	{
		*(long*)(IntPtr)self = 0L;
		// Passes the raw pointer held by the source smart pointer, not the smart pointer's
		// address.
		QueryDictionary(self, *(long*)(IntPtr)pObject);
		return self;
	}
	
	/// <summary>
	/// Reinterprets the block record pointer so it shares the same native release path as
	/// ReleaseDrawableOverrule.
	/// </summary>
	internal unsafe static void ReleaseOverrulePointer([In] BlockTableRecord2* self)
	{
		ReleaseNativeOverrule((NativeBlock1142*)self);
	}
	
	internal unsafe static void ReleaseDrawableOverrule([In] MgDrawableOverrule* self)
	{
		ReleaseNativeOverrule((NativeBlock1142*)self);
	}
	
	/// <summary>
	/// Releases through the overrule base with DestroyRxOverrule, unlike the traits and viewport
	/// releases that go through DestroyRxObject.
	/// </summary>
	internal unsafe static void ReleaseOverruleReference([In] OdGiDrawableOverrule* self)
	{
		DestroyRxOverrule((OdRxOverrule*)self);
	}
	
	internal unsafe static void FreeOverruleBuffer([In] void* p)
	{
		odrxFree(p);
	}
	
	/// <summary>
	/// Zeroing after Free means a later Get or Free on this slot throws on a zero handle instead of
	/// reaching a freed or reused handle.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeDrawableOverruleHandle([In] DrawableOverruleHandle* self)
	{
		IntPtr value = new IntPtr(*(long*)(IntPtr)self);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(long*)(IntPtr)self = 0L;
	}
	
	/// <summary>
	/// GCHandle.Alloc(null) creates a normal handle with no target, so nothing is kept alive until
	/// Set stores an object. Passing through ulong keeps the exact bit pattern in the signed slot.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static DrawableOverruleHandle* AllocateDrawableOverruleHandle([Out] DrawableOverruleHandle* self)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)(IntPtr)self = (long)((ulong)intPtr);
		return self;
	}
	
	/// <summary>
	/// Returns the id data pointer from the insert stack, which InsertObjectIdRange fills.
	/// </summary>
	internal unsafe static OdDbObjectId* GetObjectIdPointer([In] EntityInsertStack* self)
	{
		return GetObjectIdData(self);
	}
	
	/// <summary>
	/// Placement form: no memory is allocated, and the caller's address is returned unchanged, so
	/// size and tag are not read.
	/// </summary>
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost01.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	/// <summary>
	/// Empty because the placement form allocated nothing that would need returning.
	/// </summary>
	internal unsafe static void PlacementDelete(void* pointer, void* where, NativeHost01.__clr_placement_new_t tag)
	{
	}
	
	/// <summary>
	/// Reads the traits pointer stored in the record's first eight bytes.
	/// </summary>
	internal unsafe static OdMgDrawableTraits* GetDrawableTraitsPointer([In] SizedRecord45* self)
	{
		return (OdMgDrawableTraits*)(*(long*)(IntPtr)self);
	}
	
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static DrawableTraitsHandle* SetDrawableTraitsHandle([Out] DrawableTraitsHandle* self, [In] DrawableTraits t)
	{
		IntPtr value = new IntPtr(*(long*)(IntPtr)self);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = t;
		return self;
	}
	
	/// <summary>
	/// Stores the traits pointer directly; mod is not read, so the caller keeps responsibility for
	/// the reference.
	/// </summary>
	internal unsafe static SizedRecord45* AssignDrawableTraitsPointer([Out] SizedRecord45* self, [In] OdMgDrawableTraits* pObject, OdRxObjMod mod)
	{
		*(long*)(IntPtr)self = (long)((ulong)(IntPtr)pObject);
		return self;
	}
	
	internal unsafe static void FreeDrawableTraitsBuffer([In] void* p)
	{
		odrxFree(p);
	}
	
	/// <summary>
	/// Destroys the traits through the generic OdRxObject release path.
	/// </summary>
	internal unsafe static void ReleaseDrawableTraits([In] OdGiDrawableTraits* self)
	{
		DestroyRxObject((OdRxObject*)self);
	}
	
	internal unsafe static void FreeDrawableTraitsMemory([In] void* p)
	{
		odrxFree(p);
	}
	
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeDrawableTraitsHandle([In] DrawableTraitsHandle* self)
	{
		IntPtr value = new IntPtr(*(long*)(IntPtr)self);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(long*)(IntPtr)self = 0L;
	}
	
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static DrawableTraitsHandle* AllocateDrawableTraitsHandle([Out] DrawableTraitsHandle* self)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)(IntPtr)self = (long)((ulong)intPtr);
		return self;
	}
	
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost02.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	/// <summary>
	/// Returns the face style pointer held in the slot's first word.
	/// </summary>
	internal unsafe static OdGiFaceStyle* GetFaceStylePointer([In] NativeBlock095* self)
	{
		return (OdGiFaceStyle*)(*(long*)(IntPtr)self);
	}
	
	/// <summary>
	/// Clears the slot and then lets QueryFaceStyle fill it from the source object's raw pointer;
	/// the same zero-then-query steps recur for textures, backgrounds, lights, variants and the
	/// text style table below.
	/// </summary>
	internal unsafe static NativeBlock095* AssignFaceStyle([Out] NativeBlock095* self, [In] OdRxObjectPtr* pObject)
	{
		*(long*)(IntPtr)self = 0L;
		QueryFaceStyle(self, *(long*)(IntPtr)pObject);
		return self;
	}
	
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost03.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost04.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost05.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	/// <summary>
	/// Reads the generic texture pointer without checking it; a cleared slot yields null.
	/// </summary>
	internal unsafe static OdGiGenericTexture* GetGenericTexturePointer([In] NativeBlock096* self)
	{
		return (OdGiGenericTexture*)(*(long*)(IntPtr)self);
	}
	
	internal unsafe static NativeBlock096* AssignGenericTexture([Out] NativeBlock096* self, [In] OdRxObjectPtr* pObject)
	{
		*(long*)(IntPtr)self = 0L;
		QueryGenericTexture(self, *(long*)(IntPtr)pObject);
		return self;
	}
	
	/// <summary>
	/// Returns the procedural texture pointer stored in the slot.
	/// </summary>
	internal unsafe static OdGiProceduralTexture* GetProceduralTexturePointer([In] NativeBlock126* self)
	{
		return (OdGiProceduralTexture*)(*(long*)(IntPtr)self);
	}
	
	internal unsafe static NativeBlock126* AssignProceduralTexture([Out] NativeBlock126* self, [In] OdRxObjectPtr* pObject)
	{
		*(long*)(IntPtr)self = 0L;
		QueryProceduralTexture(self, *(long*)(IntPtr)pObject);
		return self;
	}
	
	/// <summary>
	/// Reads the variant pointer that AssignVariant stores.
	/// </summary>
	internal unsafe static OdGiVariant* GetVariantPointer([In] BasaltFathom* self)
	{
		return (OdGiVariant*)(*(long*)(IntPtr)self);
	}
	
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost06.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost07.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost08.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	/// <summary>
	/// Reads the gradient background traits pointer from the slot.
	/// </summary>
	internal unsafe static OdGiGradientBackgroundTraits* GetGradientBackgroundTraitsPointer([In] NativeBlock098* self)
	{
		return (OdGiGradientBackgroundTraits*)(*(long*)(IntPtr)self);
	}
	
	internal unsafe static NativeBlock098* AssignGradientBackgroundTraits([Out] NativeBlock098* self, [In] OdRxObjectPtr* pObject)
	{
		*(long*)(IntPtr)self = 0L;
		QueryGradientBackgroundTraits(self, *(long*)(IntPtr)pObject);
		return self;
	}
	
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost09.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	/// <summary>
	/// Returns the ground-plane background traits pointer from the slot's first eight bytes.
	/// </summary>
	internal unsafe static OdGiGroundPlaneBackgroundTraits* GetGroundPlaneBackgroundTraitsPointer([In] NativeBlock1002* self)
	{
		return (OdGiGroundPlaneBackgroundTraits*)(*(long*)(IntPtr)self);
	}
	
	internal unsafe static NativeBlock1002* AssignGroundPlaneBackgroundTraits([Out] NativeBlock1002* self, [In] OdRxObjectPtr* pObject)
	{
		*(long*)(IntPtr)self = 0L;
		QueryGroundPlaneBackgroundTraits(self, *(long*)(IntPtr)pObject);
		return self;
	}
	
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost10.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	/// <summary>
	/// Reads the image background traits pointer from the slot.
	/// </summary>
	internal unsafe static OdGiImageBackgroundTraits* GetImageBackgroundTraitsPointer([In] NativeBlock1022* self)
	{
		return (OdGiImageBackgroundTraits*)(*(long*)(IntPtr)self);
	}
	
	internal unsafe static NativeBlock1022* AssignImageBackgroundTraits([Out] NativeBlock1022* self, [In] OdRxObjectPtr* pObject)
	{
		*(long*)(IntPtr)self = 0L;
		QueryImageBackgroundTraits(self, *(long*)(IntPtr)pObject);
		return self;
	}
	
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost11.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	/// <summary>
	/// The image's first field is read as its pixel buffer pointer.
	/// </summary>
	internal unsafe static OdGiPixelBGRA32* GetPixelBgra32Pointer([In] OdGiImageBGRA32* self)
	{
		return (OdGiPixelBGRA32*)(*(long*)(IntPtr)self);
	}
	
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost12.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	/// <summary>
	/// Destroys the image texture through the generic OdRxObject release.
	/// </summary>
	internal unsafe static void ReleaseImageTexture([In] OdGiImageTexture* self)
	{
		DestroyRxObject((OdRxObject*)self);
	}
	
	/// <summary>
	/// Returns the image file texture pointer held in the slot.
	/// </summary>
	internal unsafe static OdGiImageFileTexture* GetImageFileTexturePointer([In] NativeBlock103* self)
	{
		return (OdGiImageFileTexture*)(*(long*)(IntPtr)self);
	}
	
	internal unsafe static NativeBlock103* AssignImageFileTexture([Out] NativeBlock103* self, [In] OdRxObjectPtr* pObject)
	{
		*(long*)(IntPtr)self = 0L;
		QueryImageFileTexture(self, *(long*)(IntPtr)pObject);
		return self;
	}
	
	/// <summary>
	/// Reads the image texture pointer that AssignImageTexture stores directly.
	/// </summary>
	internal unsafe static OdGiImageTexture* GetImageTexturePointer([In] NativeBlock104* self)
	{
		return (OdGiImageTexture*)(*(long*)(IntPtr)self);
	}
	
	/// <summary>
	/// Unlike the Query-based assigns, this stores the given pointer directly and does not read
	/// mod.
	/// </summary>
	internal unsafe static NativeBlock104* AssignImageTexture([Out] NativeBlock104* self, [In] OdGiImageTexture* pObject, OdRxObjMod mod)
	{
		*(long*)(IntPtr)self = (long)((ulong)(IntPtr)pObject);
		return self;
	}
	
	internal unsafe static void FreeImageTextureBuffer([In] void* p)
	{
		odrxFree(p);
	}
	
	/// <summary>
	/// Releases the view record through the generic OdRxObject path.
	/// </summary>
	internal unsafe static void ReleaseObjectReference([In] ViewRecord* self)
	{
		DestroyRxObject((OdRxObject*)self);
	}
	
	internal unsafe static void FreeObjectReferenceBuffer([In] void* p)
	{
		odrxFree(p);
	}
	
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost13.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	/// <summary>
	/// The attenuation type is kept as a 32-bit int in the struct's first field.
	/// GetLightAttenuationType reads the same field, so a set followed by a get returns the same
	/// value.
	/// </summary>
	internal unsafe static void SetLightAttenuationType([Out] OdGiLightAttenuation* self, OdGiLightAttenuation.AttenuationType typ)
	{
		*(int*)(IntPtr)self = (int)typ;
	}
	
	internal unsafe static OdGiLightAttenuation.AttenuationType GetLightAttenuationType([In] OdGiLightAttenuation* self)
	{
		return (OdGiLightAttenuation.AttenuationType)(*(int*)(IntPtr)self);
	}
	
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost14.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	/// <summary>
	/// Returns the light traits pointer held in the record.
	/// </summary>
	internal unsafe static OdMgLightTraits* GetLightTraitsPointer([In] SizedRecord47* self)
	{
		return (OdMgLightTraits*)(*(long*)(IntPtr)self);
	}
	
	/// <summary>
	/// Reads the managed LightTraits from its handle slot; a never-set handle gives null.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static LightTraits GetLightTraits([In] LightTraitsHandle* self)
	{
		IntPtr value = new IntPtr(*(long*)(IntPtr)self);
		GCHandle gCHandle = (GCHandle)value;
		return (LightTraits)gCHandle.Target;
	}
	
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static LightTraitsHandle* SetLightTraits([Out] LightTraitsHandle* self, [In] LightTraits t)
	{
		IntPtr value = new IntPtr(*(long*)(IntPtr)self);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = t;
		return self;
	}
	
	/// <summary>
	/// Stores the light traits pointer as is, with no reference count change.
	/// </summary>
	internal unsafe static SizedRecord47* AssignLightTraitsPointer([Out] SizedRecord47* self, [In] OdMgLightTraits* pObject, OdRxObjMod mod)
	{
		*(long*)(IntPtr)self = (long)((ulong)(IntPtr)pObject);
		return self;
	}
	
	internal unsafe static void FreeLightTraitsBuffer([In] void* p)
	{
		odrxFree(p);
	}
	
	/// <summary>
	/// Releases the light traits through DestroyRxObject.
	/// </summary>
	internal unsafe static void ReleaseLightTraits([In] OdGiLightTraits* self)
	{
		DestroyRxObject((OdRxObject*)self);
	}
	
	internal unsafe static void FreeLightTraitsMemory([In] void* p)
	{
		odrxFree(p);
	}
	
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeLightTraitsHandle([In] LightTraitsHandle* self)
	{
		IntPtr value = new IntPtr(*(long*)(IntPtr)self);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(long*)(IntPtr)self = 0L;
	}
	
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static LightTraitsHandle* AllocateLightTraitsHandle([Out] LightTraitsHandle* self)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)(IntPtr)self = (long)((ulong)intPtr);
		return self;
	}
	
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost15.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	/// <summary>
	/// The slot points at the element data, and the buffer header sits 16 bytes before it, so the
	/// header is released first. Bit 0 of flags also deletes the 8-byte wrapper itself: flags 1
	/// releases and deletes, while flags 0 only releases.
	/// </summary>
	internal unsafe static void* DisposeEdgeStyleBuffer([In] Block52* self, uint flags)
	{
		ReleaseEdgeStyleData(*(long*)(IntPtr)self - 16L);
		if ((flags & 1u) != 0u)
		{
			@delete(self, 8uL);
		}
		return self;
	}
	
	/// <summary>
	/// Delegates to SetEdgeStyleAt, which writes val at the given index and returns self.
	/// </summary>
	internal unsafe static Block52* SetEdgeStyleLineType([In] Block52* self, uint index, [In] OdGiEdgeStyle.LineType* val)
	{
		return SetEdgeStyleAt(self, index, val);
	}
	
	/// <summary>
	/// Releases the shared buffer through its header, without deleting the wrapper.
	/// </summary>
	internal unsafe static void ReleaseEdgeStyleBuffer([In] Block52* self)
	{
		ReleaseEdgeStyleData(*(long*)(IntPtr)self - 16L);
	}
	
	/// <summary>
	/// New length is oldLen plus diff in wrapping unsigned arithmetic, and index is not read. For
	/// example, oldLen 5 with diff -2 adds 4294967294, which wraps to 3.
	/// </summary>
	internal unsafe static void ResizeEdgeStyles([In] Block52* self, uint index, uint oldLen, int diff)
	{
		CopyEdgeStyleBuffer(self, oldLen + (uint)diff, true);
	}
	
	/// <summary>
	/// The buffer header is treated as a reference counter and destroyed through it.
	/// </summary>
	internal unsafe static void ReleaseEdgeStyleStorage([In] Block52.Buffer* self)
	{
		DestroyRefCounter((OdRefCounter*)self);
	}
	
	/// <summary>
	/// More than one owner means the buffer is shared; a count of 1 means this array is the sole
	/// owner and may write in place.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEdgeStyleShared([In] Block52* self)
	{
		return GetRefCount(*(long*)(IntPtr)self - 16L) > 1;
	}
	
	/// <summary>
	/// Steps back 16 bytes from the element data to reach the buffer header; GetEdgeStyleHeader
	/// does the same.
	/// </summary>
	internal unsafe static Block52.Buffer* GetEdgeStyleBuffer([In] Block52* self)
	{
		return (Block52.Buffer*)(*(long*)(IntPtr)self - 16L);
	}
	
	internal unsafe static Block52.Buffer* GetEdgeStyleHeader([In] Block52* self)
	{
		return (Block52.Buffer*)(*(long*)(IntPtr)self - 16L);
	}
	
	/// <summary>
	/// Elements get no per-item construction; the buffer memory is used as is.
	/// </summary>
	internal unsafe static void ConstructEdgeStyles(OdGiEdgeStyle.LineType* items, uint count)
	{
	}
	
	/// <summary>
	/// Each element is copied as 4 bytes, so 3 elements move 12 bytes; memmove still copies
	/// correctly when the ranges overlap.
	/// </summary>
	internal unsafe static void CopyEdgeStyles([Out] OdGiEdgeStyle.LineType* pDestination, [In] OdGiEdgeStyle.LineType* pSource, uint numElements)
	{
		memmove(pDestination, pSource, numElements * 4uL);
	}
	
	/// <summary>
	/// Returns the element's own address.
	/// </summary>
	internal unsafe static OdGiEdgeStyle.LineType* AddressOfEdgeStyle([Out] [In] OdGiEdgeStyle.LineType* _Arg)
	{
		return _Arg;
	}
	
	/// <summary>
	/// Constant true; it does not depend on any input.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AlwaysSupported()
	{
		return true;
	}
	
	/// <summary>
	/// No per-element teardown is done, matching ConstructEdgeStyles.
	/// </summary>
	internal unsafe static void DestroyEdgeStyles(OdGiEdgeStyle.LineType* items, uint count)
	{
	}
	
	internal unsafe static OdGiEdgeStyle.LineType* AddressOfEdgeStyleValue([Out] [In] OdGiEdgeStyle.LineType* _Val)
	{
		return _Val;
	}
	
	internal unsafe static OdGiEdgeStyle.LineType* GetEdgeStyleAddress([Out] [In] OdGiEdgeStyle.LineType* _Val)
	{
		return _Val;
	}
	
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost16.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost17.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost18.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	/// <summary>
	/// The pointer is read before the source is cleared, so even when self and pObject are the same
	/// slot the pointer ends up stored. Ownership moves with no reference count change, and the
	/// source is left null.
	/// </summary>
	internal unsafe static MaterialTexturePtr* MoveMaterialTexture([Out] MaterialTexturePtr* self, [In] MaterialTexturePtr* pObject)
	{
		OdGiMaterialTexture* intPtr = (OdGiMaterialTexture*)(*(long*)(IntPtr)pObject);
		*(long*)(IntPtr)pObject = 0L;
		*(long*)(IntPtr)self = (long)((ulong)(IntPtr)intPtr);
		return self;
	}
	
	/// <summary>
	/// Detaches the pointer and leaves the slot null, so the caller now holds the only reference
	/// this slot had.
	/// </summary>
	internal unsafe static OdGiMaterialTexture* TakeMaterialTexture([In] MaterialTexturePtr* self)
	{
		long intPtr = *(long*)(IntPtr)self;
		*(long*)(IntPtr)self = 0L;
		return (OdGiMaterialTexture*)intPtr;
	}
	
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost19.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost20.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost21.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	/// <summary>
	/// The enabled flag is the struct's first byte.
	/// </summary>
	internal unsafe static void SetShadowEnabled([Out] OdGiShadowParameters* self, [MarshalAs(UnmanagedType.U1)] bool on)
	{
		*(bool*)(IntPtr)self = on;
	}
	
	/// <summary>
	/// Any nonzero byte reads as enabled, not only the value 1.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsShadowEnabled([In] OdGiShadowParameters* self)
	{
		return *(byte*)(IntPtr)self != 0;
	}
	
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost22.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	/// <summary>
	/// Returns the standard light traits pointer held in the slot.
	/// </summary>
	internal unsafe static OdGiStandardLightTraits* GetStandardLightTraitsPointer([In] AmberLedger* self)
	{
		return (OdGiStandardLightTraits*)(*(long*)(IntPtr)self);
	}
	
	internal unsafe static AmberLedger* AssignStandardLightTraits([Out] AmberLedger* self, [In] OdRxObjectPtr* pObject)
	{
		*(long*)(IntPtr)self = 0L;
		QueryStandardLightTraits(self, *(long*)(IntPtr)pObject);
		return self;
	}
	
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost23.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	/// <summary>
	/// Zeroes the whole 32-bit value, clearing both the method and the alpha bits.
	/// </summary>
	internal unsafe static OdCmTransparency* ClearTransparency([Out] OdCmTransparency* self)
	{
		*(int*)(IntPtr)self = 0;
		return self;
	}
	
	/// <summary>
	/// The method is placed in the top 8 bits and the lower 24 bits are cleared; a method value of
	/// 2 stores 0x02000000.
	/// </summary>
	internal unsafe static void SetTransparencyMethod([Out] OdCmTransparency* self, OdCmTransparency.transparencyMethod method)
	{
		*(int*)(IntPtr)self = (int)method << 24;
	}
	
	/// <summary>
	/// Overwrites the full 32-bit word, so a method set just before is lost unless transparency
	/// already carries those high bits.
	/// </summary>
	internal unsafe static void SetTransparencyValue([Out] OdCmTransparency* self, uint transparency)
	{
		*(int*)(IntPtr)self = (int)transparency;
	}
	
	/// <summary>
	/// Reads the sub-entity traits pointer from the record.
	/// </summary>
	internal unsafe static OdMgSubEntityTraits* GetSubEntityTraitsPointer([In] SizedRecord48* self)
	{
		return (OdMgSubEntityTraits*)(*(long*)(IntPtr)self);
	}
	
	/// <summary>
	/// Returns the managed SubEntityTraits behind the handle, or null if none was set.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static SubEntityTraits GetSubEntityTraits([In] SubEntityTraitsHandle* self)
	{
		IntPtr value = new IntPtr(*(long*)(IntPtr)self);
		GCHandle gCHandle = (GCHandle)value;
		return (SubEntityTraits)gCHandle.Target;
	}
	
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static SubEntityTraitsHandle* SetSubEntityTraits([Out] SubEntityTraitsHandle* self, [In] SubEntityTraits t)
	{
		IntPtr value = new IntPtr(*(long*)(IntPtr)self);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = t;
		return self;
	}
	
	/// <summary>
	/// Stores the pointer directly and ignores mod, as the other direct assigns do.
	/// </summary>
	internal unsafe static SizedRecord48* AssignSubEntityTraitsPointer([Out] SizedRecord48* self, [In] OdMgSubEntityTraits* pObject, OdRxObjMod mod)
	{
		*(long*)(IntPtr)self = (long)((ulong)(IntPtr)pObject);
		return self;
	}
	
	internal unsafe static void FreeSubEntityTraitsBuffer([In] void* p)
	{
		odrxFree(p);
	}
	
	/// <summary>
	/// Destroys the sub-entity traits through DestroyRxObject.
	/// </summary>
	internal unsafe static void ReleaseSubEntityTraits([In] OdGiSubEntityTraits* self)
	{
		DestroyRxObject((OdRxObject*)self);
	}
	
	internal unsafe static void FreeSubEntityTraitsMemory([In] void* p)
	{
		odrxFree(p);
	}
	
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeSubEntityTraitsHandle([In] SubEntityTraitsHandle* self)
	{
		IntPtr value = new IntPtr(*(long*)(IntPtr)self);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(long*)(IntPtr)self = 0L;
	}
	
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static SubEntityTraitsHandle* AllocateSubEntityTraitsHandle([Out] SubEntityTraitsHandle* self)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)(IntPtr)self = (long)((ulong)intPtr);
		return self;
	}
	
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost24.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	internal unsafe static void PlacementDelete(void* pointer, void* where, NativeHost24.__clr_placement_new_t tag)
	{
	}
	
	/// <summary>
	/// Always returns false, whatever context is passed.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasDefaultContext([In] OdGiDefaultContext* self)
	{
		return false;
	}
	
	/// <summary>
	/// An id is null exactly when its stored 64-bit value is zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNullObjectId([In] OdDbObjectId* self)
	{
		return *(long*)(IntPtr)self == 0;
	}
	
	/// <summary>
	/// Constant false; the context is not inspected.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasDatabaseContext([In] OdGiContextForDbDatabase* self)
	{
		return false;
	}
	
	/// <summary>
	/// bit is a mask, not a bit index: with flags 0x0005, mask 4 gives true and mask 2 gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TestFlagBit(ushort flags, int bit)
	{
		return (flags & bit) != 0;
	}
	
	/// <summary>
	/// No work is done; both text style buffer helpers are empty.
	/// </summary>
	internal unsafe static void DisposeTextStyleBuffer([Out] SizedRecord71* self)
	{
	}
	
	internal unsafe static void ReleaseTextStyleBuffer([In] SizedRecord71* self)
	{
	}
	
	/// <summary>
	/// Reads the text style table pointer from the slot.
	/// </summary>
	internal unsafe static OdDbTextStyleTable* GetTextStyleTablePointer([In] NativeBlock1302* self)
	{
		return (OdDbTextStyleTable*)(*(long*)(IntPtr)self);
	}
	
	internal unsafe static NativeBlock1302* AssignTextStyleTable([Out] NativeBlock1302* self, [In] OdBaseObjectPtr* pObject)
	{
		*(long*)(IntPtr)self = 0L;
		QueryTextStyleTable(self, *(long*)(IntPtr)pObject);
		return self;
	}
	
	/// <summary>
	/// Returns the font pointer stored in the slot's first word.
	/// </summary>
	internal unsafe static OdFont* GetFontPointer([In] NativeBlock068* self)
	{
		return (OdFont*)(*(long*)(IntPtr)self);
	}
	
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost25.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	internal unsafe static void PlacementDelete(void* pointer, void* where, NativeHost25.__clr_placement_new_t tag)
	{
	}
	
	/// <summary>
	/// The Pointer and Reference variants read the same word and return the same value.
	/// </summary>
	internal unsafe static OdDbViewportTableRecord* GetViewportTableRecordPointer([In] NativeBlock023* self)
	{
		return (OdDbViewportTableRecord*)(*(long*)(IntPtr)self);
	}
	
	internal unsafe static OdDbViewportTableRecord* GetViewportTableRecordReference([In] NativeBlock023* self)
	{
		return (OdDbViewportTableRecord*)(*(long*)(IntPtr)self);
	}
	
	/// <summary>
	/// Stores the viewport table record pointer as is, without touching reference counts.
	/// </summary>
	internal unsafe static NativeBlock023* AssignViewportTableRecord([Out] NativeBlock023* self, [In] OdDbViewportTableRecord* pObject, OdRxObjMod mod)
	{
		*(long*)(IntPtr)self = (long)((ulong)(IntPtr)pObject);
		return self;
	}
	
	/// <summary>
	/// Both viewport readers return the pointer held in the slot.
	/// </summary>
	internal unsafe static OdDbViewport* GetViewportPointer([In] NativeBlock021* self)
	{
		return (OdDbViewport*)(*(long*)(IntPtr)self);
	}
	
	internal unsafe static OdDbViewport* GetViewportReference([In] NativeBlock021* self)
	{
		return (OdDbViewport*)(*(long*)(IntPtr)self);
	}
	
	/// <summary>
	/// Direct store; mod is not read.
	/// </summary>
	internal unsafe static NativeBlock021* AssignViewport([Out] NativeBlock021* self, [In] OdDbViewport* pObject, OdRxObjMod mod)
	{
		*(long*)(IntPtr)self = (long)((ulong)(IntPtr)pObject);
		return self;
	}
	
	/// <summary>
	/// Returns the database object pointer from the slot.
	/// </summary>
	internal unsafe static OdDbObject* GetDbObjectPointer([In] NativeBlock382* self)
	{
		return (OdDbObject*)(*(long*)(IntPtr)self);
	}
	
	/// <summary>
	/// Reads the transient manager pointer from the slot.
	/// </summary>
	internal unsafe static OdGiTransientManager* GetTransientManagerPointer([In] BasaltCompass* self)
	{
		return (OdGiTransientManager*)(*(long*)(IntPtr)self);
	}
	
	/// <summary>
	/// As with edge styles, the header 16 bytes before the data is released.
	/// </summary>
	internal unsafe static void ReleaseIntArrayBuffer([In] MemoryPool* self)
	{
		ReleaseIntArrayData(*(long*)(IntPtr)self - 16L);
	}
	
	/// <summary>
	/// Checks the index, then copies the buffer if it is shared before handing out a writable
	/// address; computing the address first would point into memory other arrays still use. Index 3
	/// yields data plus 12.
	/// </summary>
	internal unsafe static uint* GetIntArrayItemAddress([In] MemoryPool* self, uint index)
	{
		AssertIntArrayIndex(self, index);
		CopyIntArrayIfShared(self);
		return (uint*)((long)(index * 4uL) + *(long*)(IntPtr)self);
	}
	
	/// <summary>
	/// Same wrapping length arithmetic as ResizeEdgeStyles, with index unused.
	/// </summary>
	internal unsafe static void ResizeIntArray([In] MemoryPool* self, uint index, uint oldLen, int diff)
	{
		CopyIntArrayBuffer(self, oldLen + (uint)diff, true);
	}
	
	internal unsafe static void ReleaseIntArrayStorage([In] MemoryPool.Buffer* self)
	{
		DestroyRefCounter((OdRefCounter*)self);
	}
	
	/// <summary>
	/// Shared when more than one owner holds the buffer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsIntArrayShared([In] MemoryPool* self)
	{
		return GetRefCount(*(long*)(IntPtr)self - 16L) > 1;
	}
	
	/// <summary>
	/// Both header getters step back 16 bytes from the data pointer.
	/// </summary>
	internal unsafe static MemoryPool.Buffer* GetIntArrayBuffer([In] MemoryPool* self)
	{
		return (MemoryPool.Buffer*)(*(long*)(IntPtr)self - 16L);
	}
	
	internal unsafe static void ConstructIntArray(uint* items, uint count)
	{
	}
	
	internal unsafe static MemoryPool.Buffer* GetIntArrayHeader([In] MemoryPool* self)
	{
		return (MemoryPool.Buffer*)(*(long*)(IntPtr)self - 16L);
	}
	
	/// <summary>
	/// Constant true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AlwaysEnabled()
	{
		return true;
	}
	
	internal unsafe static void DestroyIntArray(uint* items, uint count)
	{
	}
	
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost26.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	/// <summary>
	/// Clearing the word first leaves only the bits SetColorMethod writes.
	/// </summary>
	internal unsafe static OdCmEntityColor* InitEntityColor([Out] OdCmEntityColor* self, OdCmEntityColor.ColorMethod colorMethod)
	{
		*(int*)(IntPtr)self = 0;
		SetColorMethod((uint*)self, colorMethod);
		return self;
	}
	
	internal unsafe static void SetEntityColorIndex([Out] OdCmEntityColor* self, short colorIndex)
	{
		// Delegates to the uint-based overload on the same 32-bit value.
		SetEntityColorIndex((uint*)self, colorIndex);
	}
	
	internal unsafe static short GetEntityColorIndex([In] OdCmEntityColor* self)
	{
		return GetEntityColorIndex((uint*)self);
	}
	
	/// <summary>
	/// Takes the low 8 bits of the 32-bit color word; the uint overload below does the same.
	/// </summary>
	internal unsafe static byte GetEntityColorLowByte([In] OdCmEntityColor* self)
	{
		return (byte)(*(int*)(IntPtr)self);
	}
	
	internal unsafe static byte GetEntityColorLowByte(uint* pRGBM)
	{
		return (byte)(*(int*)pRGBM);
	}
	
	/// <summary>
	/// The variant type is the first int field, cast to VariantType unchecked.
	/// </summary>
	internal unsafe static VariantType GetVariantType([In] OdGiVariant.EnumType* self)
	{
		return (VariantType)(*(int*)(IntPtr)self);
	}
	
	internal unsafe static BasaltFathom* AssignVariant([Out] BasaltFathom* self, [In] OdRxObjectPtr* pObject)
	{
		*(long*)(IntPtr)self = 0L;
		QueryVariant(self, *(long*)(IntPtr)pObject);
		return self;
	}
	
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost27.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	/// <summary>
	/// Always null, so callers get no contextual colors here.
	/// </summary>
	internal unsafe static OdGiContextualColors* GetContextualColors([In] OdGiViewport* self)
	{
		return null;
	}
	
	/// <summary>
	/// Always returns null, without reading the viewport.
	/// </summary>
	internal unsafe static OdDbStub* GetViewportDbStub([In] OdGiViewport* self)
	{
		return null;
	}
	
	/// <summary>
	/// Reads the viewport pointer from the record.
	/// </summary>
	internal unsafe static OdMgViewport* GetMgViewportPointer([In] SizedRecord49* self)
	{
		return (OdMgViewport*)(*(long*)(IntPtr)self);
	}
	
	/// <summary>
	/// Gets the managed Viewport from its handle slot; an unset handle gives null.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Viewport GetViewport([In] ViewportHandle* self)
	{
		IntPtr value = new IntPtr(*(long*)(IntPtr)self);
		GCHandle gCHandle = (GCHandle)value;
		return (Viewport)gCHandle.Target;
	}
	
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static ViewportHandle* SetViewport([Out] ViewportHandle* self, [In] Viewport t)
	{
		IntPtr value = new IntPtr(*(long*)(IntPtr)self);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = t;
		return self;
	}
	
	/// <summary>
	/// Stores the viewport pointer directly and ignores mod.
	/// </summary>
	internal unsafe static SizedRecord49* AssignMgViewport([Out] SizedRecord49* self, [In] OdMgViewport* pObject, OdRxObjMod mod)
	{
		*(long*)(IntPtr)self = (long)((ulong)(IntPtr)pObject);
		return self;
	}
	
	internal unsafe static void FreeViewportBuffer([In] void* p)
	{
		odrxFree(p);
	}
	
	/// <summary>
	/// Destroys the viewport through DestroyRxObject.
	/// </summary>
	internal unsafe static void ReleaseViewport([In] OdGiViewport* self)
	{
		DestroyRxObject((OdRxObject*)self);
	}
	
	internal unsafe static void FreeViewportMemory([In] void* p)
	{
		odrxFree(p);
	}
	
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeViewportHandle([In] ViewportHandle* self)
	{
		IntPtr value = new IntPtr(*(long*)(IntPtr)self);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Free();
		*(long*)(IntPtr)self = 0L;
	}
	
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static ViewportHandle* AllocateViewportHandle([Out] ViewportHandle* self)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(long*)(IntPtr)self = (long)((ulong)intPtr);
		return self;
	}
	
	internal unsafe static void* PlacementNew(ulong size, [In] void* _Where, NativeHost28.__clr_placement_new_t tag)
	{
		return _Where;
	}
	
	internal unsafe static void PlacementDelete(void* pointer, void* where, NativeHost28.__clr_placement_new_t tag)
	{
	}
	
	/// <summary>
	/// The viewport draw and common draw releases both go through DestroyRxObject.
	/// </summary>
	internal unsafe static void ReleaseViewportDraw([In] OdGiViewportDraw* self)
	{
		DestroyRxObject((OdRxObject*)self);
	}
	
	internal unsafe static void ReleaseCommonDraw([In] OdGiCommonDraw* self)
	{
		DestroyRxObject((OdRxObject*)self);
	}
	
	internal unsafe static void FreeViewportDrawBuffer([In] void* p)
	{
		odrxFree(p);
	}
	
	internal unsafe static void FreeCommonDrawBuffer([In] void* p)
	{
		odrxFree(p);
	}
	
	/// <summary>
	/// Always reports kNormal, regardless of the boundary passed.
	/// </summary>
	internal unsafe static OdGiAbstractClipBoundary.BoundaryType GetClipBoundaryType([In] OdGiAbstractClipBoundary* self)
	{
		return OdGiAbstractClipBoundary.BoundaryType.kNormal;
	}
	
	/// <summary>
	/// Reads the viewport draw pointer from the record.
	/// </summary>
	internal unsafe static OdMgViewportDraw* GetViewportDrawPointer([In] SizedRecord50* self)
	{
		return (OdMgViewportDraw*)(*(long*)(IntPtr)self);
	}
	
	/// <summary>
	/// Returns the managed CommonDraw behind the handle; ReadCommonDraw does exactly the same.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static CommonDraw GetCommonDraw([In] CommonDrawHandle* self)
	{
		IntPtr value = new IntPtr(*(long*)(IntPtr)self);
		GCHandle gCHandle = (GCHandle)value;
		return (CommonDraw)gCHandle.Target;
	}
	
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static CommonDrawHandle* SetCommonDraw([Out] CommonDrawHandle* self, [In] CommonDraw t)
	{
		IntPtr value = new IntPtr(*(long*)(IntPtr)self);
		GCHandle gCHandle = (GCHandle)value;
		gCHandle.Target = t;
		return self;
	}
	
	/// <summary>
	/// Returns the viewport geometry pointer held in the slot.
	/// </summary>
	internal unsafe static OdGiViewportGeometry* GetViewportGeometryPointer([In] BasaltLedger* self)
	{
		return (OdGiViewportGeometry*)(*(long*)(IntPtr)self);
	}
	
	/// <summary>
	/// Stores the geometry pointer as is; mod is not read.
	/// </summary>
	internal unsafe static BasaltLedger* AssignViewportGeometry([Out] BasaltLedger* self, [In] OdGiViewportGeometry* pObject, OdRxObjMod mod)
	{
		*(long*)(IntPtr)self = (long)((ulong)(IntPtr)pObject);
		return self;
	}
	
	/// <summary>
	/// Direct store of the viewport draw pointer, with no reference count change.
	/// </summary>
	internal unsafe static SizedRecord50* AssignViewportDraw([Out] SizedRecord50* self, [In] OdMgViewportDraw* pObject, OdRxObjMod mod)
	{
		*(long*)(IntPtr)self = (long)((ulong)(IntPtr)pObject);
		return self;
	}
	
	internal unsafe static void FreeViewportGeometryBuffer([In] void* p)
	{
		odrxFree(p);
	}
	
	/// <summary>
	/// Identical to GetCommonDraw: it converts the stored value to a GCHandle and casts its Target.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static CommonDraw ReadCommonDraw([In] CommonDrawHandle* self)
	{
		IntPtr value = new IntPtr(*(long*)(IntPtr)self);
		GCHandle gCHandle = (GCHandle)value;
		return (CommonDraw)gCHandle.Target;
	}
}
