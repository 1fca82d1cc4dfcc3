/*
 * Bridges managed callers to native geometry objects through raw pointers, for 2D and 3D curves,
 * cones, planes, lines, bound blocks, clip boundaries and curve boundaries. The Create*Wrapper
 * methods allocate a 32-byte record and hand it, with the native object and an owner flag, to an
 * initializer, returning the record or null. The Free* methods run an entity cleanup call and then
 * may free the entity's memory, chosen by flag bits. The array helpers treat each array as one
 * data pointer with a 16-byte header just before the data, whose counter is read to tell whether a
 * buffer is shared. Element and slot addresses are computed as data pointer plus index times
 * element size.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
  /// <summary>
  /// Returns _Where unchanged, so constructing "at" a pointer stores nothing new; size is ignored
  /// and the tag type only selects this overload among the numbered PlacementTag variants.
  /// </summary>
  internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementTag01.__clr_placement_new_t tag) => _Where;

  /// <summary>
  /// Wraps a native clip boundary in a freshly allocated 32-byte record initialized by afdu with
  /// the entity and bOwner. It returns IntPtr.Zero when the allocation gives null, and frees the
  /// record if afdu throws.
  /// </summary>
  internal static unsafe nint CreateClipBoundary2dWrapper(OdGeClipBoundary2d* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    // The record size of 32 here must match the size passed to delete in the finally block.
    OpaqueRecord32H* pThis = (OpaqueRecord32H*)@new(32UL);
    // flag turns true only once initialization has returned, so the finally block can tell a
    // normal exit from an exception.
    bool flag = false;
    OpaqueRecord32H* ppThis;
    try
    {
      // A null allocation skips initialization, and ppThis becomes null instead of a pointer to an
      // uninitialized record.
      if (pThis != null)
        ppThis = afdu(pThis, pT, bOwner);
      else
        ppThis = null;
      // Set after the initializer call, so an exception thrown by afdu leaves flag false.
      flag = true;
    }
    finally
    {
      // Frees the 32-byte block only on the exception path; on success the record is returned and
      // the caller holds it.
      if (!flag)
        delete((void*)pThis, 32UL);
    }
    // A null ppThis becomes IntPtr.Zero.
    return new IntPtr((void*)ppThis);
  }

  /// <summary>
  /// Takes the data pointer stored in the array's first 8 bytes and steps back 16 bytes to its
  /// header, then passes that header to afdr. For data at address 0x1010 the header is at 0x1000.
  /// </summary>
  internal static unsafe void ReleaseRefCountedBlock(Block54* array) => afdr((Block54.Buffer*)(*(long*)array - 16L));

  /// <summary>
  /// Reads the handle's first 8 bytes as the native clip boundary pointer; no check is made, so a
  /// null handle faults.
  /// </summary>
  internal static unsafe OdGeClipBoundary2d* GetClipBoundary2dPointer(ClipBoundary2dRef* handle) => (OdGeClipBoundary2d*)(*(long*)handle);

  internal static unsafe void DisposeClipBoundary2dHandle(ClipBoundary2dRef* handle) => afea(handle);

  internal static unsafe Block54.Buffer* GetRefCountedBlockHeader(Block54* array) => (Block54.Buffer*)(*(long*)array - 16L);

  /// <summary>
  /// The reference counter sits in the header 16 bytes before the data; a count above 1 means
  /// another array holds the same buffer, and a count of exactly 1 gives false.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsRefCountedBlockShared(Block54* array) => aodq((OdRefCounter*)(*(long*)array - 16L)) > 1;

  /// <summary>
  /// Performs no work for any count, including zero.
  /// </summary>
  internal static unsafe void ClearInts(int* values, uint count)
  {
  }

  /// <summary>
  /// Runs aowe on the entity first, then uses flags to decide whether to release its memory, and
  /// returns the same pointer in every case.
  /// </summary>
  internal static unsafe void* FreeClipBoundary2d(OdGeClipBoundary2d* entity, uint flags)
  {
    // The cleanup call happens before any free, so the entity is still valid while aowe runs.
    aowe((OdGeEntity2d*)entity);
    // Bit 0 asks for the memory to be released; with flags 0 or 4 the entity is cleaned up but not
    // freed.
    if ((flags & 1U) != 0U)
    {
      // Bit 2 picks the release path: flags 1 frees with odrxFree, while flags 5 frees with delete
      // and a size of 8.
      if ((flags & 4U) == 0U)
        odrxFree((void*)entity);
      else
        delete((void*)entity, 8UL);
    }
    // The returned pointer can no longer be used once bit 0 was set.
    return (void*)entity;
  }

  internal static unsafe void ReleaseClipBoundary2dEntity(OdGeClipBoundary2d* entity) => aowe((OdGeEntity2d*)entity);

  /// <summary>
  /// Always reports true, with no input to change it.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsAlwaysTrue() => true;

  internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementTag02.__clr_placement_new_t tag) => _Where;

  /// <summary>
  /// Same allocate, initialize, roll-back pattern as the clip boundary wrapper, with affh as the
  /// initializer for a 2D composite curve.
  /// </summary>
  internal static unsafe nint CreateCompositeCurve2dWrapper(OdGeCompositeCurve2d* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    OpaqueRecord32I* pThis = (OpaqueRecord32I*)@new(32UL);
    bool flag = false;
    OpaqueRecord32I* ppThis;
    try
    {
      if (pThis != null)
        ppThis = affh(pThis, pT, bOwner);
      else
        ppThis = null;
      flag = true;
    }
    finally
    {
      if (!flag)
        delete((void*)pThis, 32UL);
    }
    return new IntPtr((void*)ppThis);
  }

  /// <summary>
  /// Same 32-byte OpaqueRecord32N and affl as CreateCurve2dWrapper, but the affl overload used here
  /// takes only the element pointer and no owner flag, and a native base pointer is returned
  /// instead of an IntPtr.
  /// </summary>
  internal static unsafe NativeObjectBase* CreateElement16Wrapper(Element16* ptr)
  {
    OpaqueRecord32N* pThis = (OpaqueRecord32N*)@new(32UL);
    bool flag = false;
    OpaqueRecord32N* ppThis;
    try
    {
      if (pThis != null)
        ppThis = affl(pThis, ptr);
      else
        ppThis = null;
      flag = true;
    }
    finally
    {
      if (!flag)
        delete((void*)pThis, 32UL);
    }
    // Reinterprets the record as NativeObjectBase*, so the record layout must begin with that
    // base.
    return (NativeObjectBase*)ppThis;
  }

  /// <summary>
  /// Same header step as the other releases: data pointer minus 16 bytes, then passed to affe.
  /// </summary>
  internal static unsafe void ReleaseElement16Array(Block25* array) => affe((Block25.Buffer*)(*(long*)array - 16L));

  /// <summary>
  /// Returns the address of the element at index in a 16-byte-element array after calling affn with
  /// the index and affo with the array.
  /// </summary>
  internal static unsafe Element16* GetElement16Ref(Block25* array, uint index)
  {
    // Both calls happen before the data pointer is read, so the address comes from whatever buffer
    // the array holds once they return.
    affn(array, index);
    affo(array);
    // The product is taken in 64-bit arithmetic because 16UL widens index, so a large index cannot
    // wrap at 32 bits; index 3 gives byte offset 48 from the data start.
    return (Element16*)((long)(index * 16UL) + *(long*)array);
  }

  /// <summary>
  /// Like GetElement16Ref but without the affo call, so only affn runs before the address is
  /// computed.
  /// </summary>
  internal static unsafe Element16* GetElement16Address(Block25* array, uint index)
  {
    affn(array, index);
    return (Element16*)((long)(index * 16UL) + *(long*)array);
  }

  /// <summary>
  /// Same flag-driven release as FreeClipBoundary2d, applied to a 2D curve with aowe as the cleanup
  /// call.
  /// </summary>
  internal static unsafe void* FreeCurve2d(OdGeCurve2d* entity, uint flags)
  {
    aowe((OdGeEntity2d*)entity);
    if ((flags & 1U) != 0U)
    {
      if ((flags & 4U) == 0U)
        odrxFree((void*)entity);
      else
        delete((void*)entity, 8UL);
    }
    return (void*)entity;
  }

  /// <summary>
  /// Reads the handle's first 8 bytes as the composite curve pointer.
  /// </summary>
  internal static unsafe OdGeCompositeCurve2d* GetCompositeCurve2dPointer(CompositeCurve2dHandle* handle) => (OdGeCompositeCurve2d*)(*(long*)handle);

  internal static unsafe void DisposeCompositeCurve2dHandle(CompositeCurve2dHandle* handle) => affs(handle);

  /// <summary>
  /// This and the next method compute the same header address, data pointer minus 16.
  /// </summary>
  internal static unsafe Block25.Buffer* GetElement16ArrayHeader(Block25* array) => (Block25.Buffer*)(*(long*)array - 16L);

  internal static unsafe Block25.Buffer* GetElement16ArrayHeaderAlt(Block25* array) => (Block25.Buffer*)(*(long*)array - 16L);

  internal static unsafe void DestroyElement16(Element16* element) => affz(element);

  /// <summary>
  /// True only when the header's counter exceeds 1.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsElement16ArrayShared(Block25* array) => aodq((OdRefCounter*)(*(long*)array - 16L)) > 1;

  internal static unsafe void* FreeCompositeCurve2d(OdGeCompositeCurve2d* entity, uint flags)
  {
    aowe((OdGeEntity2d*)entity);
    if ((flags & 1U) != 0U)
    {
      if ((flags & 4U) == 0U)
        odrxFree((void*)entity);
      else
        delete((void*)entity, 8UL);
    }
    return (void*)entity;
  }

  internal static unsafe void ReleaseCompositeCurve2dEntity(OdGeCompositeCurve2d* entity) => aowe((OdGeEntity2d*)entity);

  /// <summary>
  /// The array argument is not passed on; only destination, source and count reach afgl.
  /// </summary>
  internal static unsafe void CopyElement16Range(Block25* array, Element16* dest, Element16* source, uint len) => afgl(dest, source, len);

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsAlwaysFalse() => false;

  internal static unsafe void DestroyElement16Value(Element16* pObject) => affz(pObject);

  /// <summary>
  /// Destroys the element with affz, then deletes its 16 bytes only when bit 0 of flags is set, and
  /// returns the pointer either way.
  /// </summary>
  internal static unsafe void* FreeElement16(Element16* element, uint flags)
  {
    // Destruction runs even when flags is 0, so the element is torn down while its memory is kept.
    affz(element);
    // The size 16 matches the element stride used in the address helpers; there is no second bit
    // here, unlike the entity Free* methods.
    if ((flags & 1U) != 0U)
      delete((void*)element, 16UL);
    return (void*)element;
  }

  /// <summary>
  /// Returns its argument unchanged.
  /// </summary>
  internal static unsafe Element16* PassThroughElement16(Element16* _Arg) => _Arg;

  internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementTag03.__clr_placement_new_t tag) => _Where;

  /// <summary>
  /// Wraps a 3D composite curve the same way, with afhi as the initializer; on an exception the
  /// 32-byte record is deleted before the exception continues.
  /// </summary>
  internal static unsafe nint CreateCompositeCurve3dWrapper(OdGeCompositeCurve3d* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    OpaqueRecord32J* pThis = (OpaqueRecord32J*)@new(32UL);
    bool flag = false;
    OpaqueRecord32J* ppThis;
    try
    {
      if (pThis != null)
        ppThis = afhi(pThis, pT, bOwner);
      else
        ppThis = null;
      flag = true;
    }
    finally
    {
      if (!flag)
        delete((void*)pThis, 32UL);
    }
    return new IntPtr((void*)ppThis);
  }

  /// <summary>
  /// Uses OpaqueRecord32O and afhm, the same pair as CreateCurve3dWrapper, but this afhm overload
  /// takes only the element pointer.
  /// </summary>
  internal static unsafe NativeObjectBase* CreatePoint3dWrapper(Element3d* ptr)
  {
    OpaqueRecord32O* pThis = (OpaqueRecord32O*)@new(32UL);
    bool flag = false;
    OpaqueRecord32O* ppThis;
    try
    {
      if (pThis != null)
        ppThis = afhm(pThis, ptr);
      else
        ppThis = null;
      flag = true;
    }
    finally
    {
      if (!flag)
        delete((void*)pThis, 32UL);
    }
    return (NativeObjectBase*)ppThis;
  }

  /// <summary>
  /// Releases through the header 16 bytes before the data pointer, via afhf.
  /// </summary>
  internal static unsafe void ReleaseElement3dArray(Block26* array) => afhf((Block26.Buffer*)(*(long*)array - 16L));

  /// <summary>
  /// Calls only afhu before computing the address; GetElement3dSlot also calls afij.
  /// </summary>
  internal static unsafe Element3d* GetElement3dRef(Block26* array, uint index)
  {
    afhu(array, index);
    // Elements are 16 bytes apart; index 2 lands 32 bytes past the data start.
    return (Element3d*)((long)(index * 16UL) + *(long*)array);
  }

  internal static unsafe Element3d* PassThroughElement3dValue(Element3d* _Val) => _Val;

  internal static unsafe Element3d* PassThroughElement3dArg(Element3d* _Arg) => _Arg;

  /// <summary>
  /// Hands the header straight to aodr, the same call the other Release*Buffer helpers and
  /// AssignCurve2dArray make on a header.
  /// </summary>
  internal static unsafe void ReleaseElement3dBuffer(Block26.Buffer* pT1) => aodr((OdRefCounter*)pT1);

  internal static unsafe OdGeCompositeCurve3d* GetCompositeCurve3dPointer(CompositeCurve3dHandle* handle) => (OdGeCompositeCurve3d*)(*(long*)handle);

  internal static unsafe void DisposeCompositeCurve3dHandle(CompositeCurve3dHandle* handle) => afid(handle);

  /// <summary>
  /// Reads the counter through the header 16 bytes before the data, as for the other element
  /// arrays.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsElement3dArrayShared(Block26* array) => aodq((OdRefCounter*)(*(long*)array - 16L)) > 1;

  internal static unsafe Block26.Buffer* GetElement3dArrayHeader(Block26* array) => (Block26.Buffer*)(*(long*)array - 16L);

  internal static unsafe Block26.Buffer* GetElement3dArrayHeaderAlt(Block26* array) => (Block26.Buffer*)(*(long*)array - 16L);

  internal static unsafe void DestroyElement3d(Element3d* element) => afin(element);

  /// <summary>
  /// The array argument is ignored; dest, source and len go straight to afis.
  /// </summary>
  internal static unsafe void CopyElement3dRange(Block26* array, Element3d* dest, Element3d* source, uint len) => afis(dest, source, len);

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsAlwaysFalseElement3d() => false;

  /// <summary>
  /// The 3D entities use apgp as their cleanup call instead of aowe, with the same flag bits: bit 0
  /// to free, bit 2 to choose delete over odrxFree.
  /// </summary>
  internal static unsafe void* FreeCompositeCurve3d(OdGeCompositeCurve3d* entity, uint flags)
  {
    apgp((OdGeEntity3d*)entity);
    if ((flags & 1U) != 0U)
    {
      if ((flags & 4U) == 0U)
        odrxFree((void*)entity);
      else
        delete((void*)entity, 8UL);
    }
    return (void*)entity;
  }

  internal static unsafe void* FreeCurve3d(OdGeCurve3d* entity, uint flags)
  {
    apgp((OdGeEntity3d*)entity);
    if ((flags & 1U) != 0U)
    {
      if ((flags & 4U) == 0U)
        odrxFree((void*)entity);
      else
        delete((void*)entity, 8UL);
    }
    return (void*)entity;
  }

  internal static unsafe void ReleaseCompositeCurve3dEntity(OdGeCompositeCurve3d* entity) => apgp((OdGeEntity3d*)entity);

  internal static unsafe void DestroyElement3dObject(Element3d* pObject) => afin(pObject);

  /// <summary>
  /// Destroys with afin, then deletes 16 bytes only when bit 0 is set.
  /// </summary>
  internal static unsafe void* FreeElement3d(Element3d* element, uint flags)
  {
    afin(element);
    if ((flags & 1U) != 0U)
      delete((void*)element, 16UL);
    return (void*)element;
  }

  internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementTag04.__clr_placement_new_t tag) => _Where;

  internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementTag05.__clr_placement_new_t tag) => _Where;

  /// <summary>
  /// Wraps a cone with afiz as the initializer, following the same rollback on exception as the
  /// other wrappers.
  /// </summary>
  internal static unsafe nint CreateConeWrapper(OdGeCone* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    OpaqueRecord32K* pThis = (OpaqueRecord32K*)@new(32UL);
    bool flag = false;
    OpaqueRecord32K* ppThis;
    try
    {
      if (pThis != null)
        ppThis = afiz(pThis, pT, bOwner);
      else
        ppThis = null;
      flag = true;
    }
    finally
    {
      if (!flag)
        delete((void*)pThis, 32UL);
    }
    return new IntPtr((void*)ppThis);
  }

  internal static unsafe OdGeCone* GetConePointer(ConeHandle* handle) => (OdGeCone*)(*(long*)handle);

  internal static unsafe void DisposeConeHandle(ConeHandle* handle) => afjd(handle);

  /// <summary>
  /// Flag handling matches the other 3D Free* methods; flags 0 runs only apgp.
  /// </summary>
  internal static unsafe void* FreeCone(OdGeCone* entity, uint flags)
  {
    apgp((OdGeEntity3d*)entity);
    if ((flags & 1U) != 0U)
    {
      if ((flags & 4U) == 0U)
        odrxFree((void*)entity);
      else
        delete((void*)entity, 8UL);
    }
    return (void*)entity;
  }

  internal static unsafe void ReleaseConeEntity(OdGeCone* entity) => apgp((OdGeEntity3d*)entity);

  internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementTag06.__clr_placement_new_t tag) => _Where;

  internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementTag07.__clr_placement_new_t tag) => _Where;

  internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementTag08.__clr_placement_new_t tag) => _Where;

  /// <summary>
  /// Wraps a 2D cubic spline curve with afjv as the initializer.
  /// </summary>
  internal static unsafe nint CreateCubicSplineCurve2dWrapper(OdGeCubicSplineCurve2d* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    OpaqueRecord32L* pThis = (OpaqueRecord32L*)@new(32UL);
    bool flag = false;
    OpaqueRecord32L* ppThis;
    try
    {
      if (pThis != null)
        ppThis = afjv(pThis, pT, bOwner);
      else
        ppThis = null;
      flag = true;
    }
    finally
    {
      if (!flag)
        delete((void*)pThis, 32UL);
    }
    return new IntPtr((void*)ppThis);
  }

  /// <summary>
  /// Finds the vector array header 16 bytes before the data pointer and passes it to afjs.
  /// </summary>
  internal static unsafe void ReleaseVector2dArray(Block05* array) => afjs((Block05.Buffer*)(*(long*)array - 16L));

  internal static unsafe void ReleaseVector2dBuffer(Block05.Buffer* pT1) => aodr((OdRefCounter*)pT1);

  internal static unsafe OdGeCubicSplineCurve2d* GetCubicSplineCurve2dPointer(CubicSplineCurve2dHandle* handle) => (OdGeCubicSplineCurve2d*)(*(long*)handle);

  internal static unsafe void DisposeCubicSplineCurve2dHandle(CubicSplineCurve2dHandle* handle) => afke(handle);

  /// <summary>
  /// Only computes the header address; the counter is not read.
  /// </summary>
  internal static unsafe Block05.Buffer* GetVector2dArrayHeader(Block05* array) => (Block05.Buffer*)(*(long*)array - 16L);

  internal static unsafe OdGeVector2d* PassThroughVector2dArg(OdGeVector2d* _Arg) => _Arg;

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsVector2dArrayShared(Block05* array) => aodq((OdRefCounter*)(*(long*)array - 16L)) > 1;

  internal static unsafe Block05.Buffer* GetVector2dArrayHeaderAlt(Block05* array) => (Block05.Buffer*)(*(long*)array - 16L);

  /// <summary>
  /// Performs no work for any range.
  /// </summary>
  internal static unsafe void ClearVector2dRange(OdGeVector2d* objects, uint numObjects)
  {
  }

  /// <summary>
  /// The same bit 0 and bit 2 logic as the other 2D entity Free* methods, using aowe for cleanup.
  /// </summary>
  internal static unsafe void* FreeCubicSplineCurve2d(OdGeCubicSplineCurve2d* entity, uint flags)
  {
    aowe((OdGeEntity2d*)entity);
    if ((flags & 1U) != 0U)
    {
      if ((flags & 4U) == 0U)
        odrxFree((void*)entity);
      else
        delete((void*)entity, 8UL);
    }
    return (void*)entity;
  }

  internal static unsafe void ReleaseCubicSplineCurve2dEntity(OdGeCubicSplineCurve2d* entity) => aowe((OdGeEntity2d*)entity);

  internal static unsafe void ReleaseSplineEnt2d(OdGeSplineEnt2d* entity) => aowe((OdGeEntity2d*)entity);

  internal static unsafe OdGeVector2d* PassThroughVector2dValue(OdGeVector2d* _Val) => _Val;

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsAlwaysFalseVector2d() => false;

  internal static unsafe void ClearVector2dObject(OdGeVector2d* pObject)
  {
  }

  internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementTag09.__clr_placement_new_t tag) => _Where;

  /// <summary>
  /// Wraps a 3D cubic spline curve with afll as the initializer.
  /// </summary>
  internal static unsafe nint CreateCubicSplineCurve3dWrapper(OdGeCubicSplineCurve3d* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    OpaqueRecord32M* pThis = (OpaqueRecord32M*)@new(32UL);
    bool flag = false;
    OpaqueRecord32M* ppThis;
    try
    {
      if (pThis != null)
        ppThis = afll(pThis, pT, bOwner);
      else
        ppThis = null;
      flag = true;
    }
    finally
    {
      if (!flag)
        delete((void*)pThis, 32UL);
    }
    return new IntPtr((void*)ppThis);
  }

  internal static unsafe OdGeCubicSplineCurve3d* GetCubicSplineCurve3dPointer(CubicSplineCurve3dHandle* handle) => (OdGeCubicSplineCurve3d*)(*(long*)handle);

  internal static unsafe void DisposeCubicSplineCurve3dHandle(CubicSplineCurve3dHandle* handle) => aflp(handle);

  /// <summary>
  /// apgp runs first; flags 1 ends in odrxFree and flags 5 in delete with size 8.
  /// </summary>
  internal static unsafe void* FreeCubicSplineCurve3d(OdGeCubicSplineCurve3d* entity, uint flags)
  {
    apgp((OdGeEntity3d*)entity);
    if ((flags & 1U) != 0U)
    {
      if ((flags & 4U) == 0U)
        odrxFree((void*)entity);
      else
        delete((void*)entity, 8UL);
    }
    return (void*)entity;
  }

  internal static unsafe void ReleaseCubicSplineCurve3dEntity(OdGeCubicSplineCurve3d* entity) => apgp((OdGeEntity3d*)entity);

  internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementTag10.__clr_placement_new_t tag) => _Where;

  internal static unsafe void ReleaseLine2dEntity(OdGeLine2d* entity) => aowe((OdGeEntity2d*)entity);

  /// <summary>
  /// Shares OpaqueRecord32N and affl with CreateElement16Wrapper, here in the overload that also
  /// takes bOwner.
  /// </summary>
  internal static unsafe NativeObjectBase* CreateCurve2dWrapper(OdGeCurve2d* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    OpaqueRecord32N* pThis = (OpaqueRecord32N*)@new(32UL);
    bool flag = false;
    OpaqueRecord32N* ppThis;
    try
    {
      if (pThis != null)
        ppThis = affl(pThis, pT, bOwner);
      else
        ppThis = null;
      flag = true;
    }
    finally
    {
      if (!flag)
        delete((void*)pThis, 32UL);
    }
    return (NativeObjectBase*)ppThis;
  }

  /// <summary>
  /// Builds a NativeRecord15 with afms; the allocation size is still 32 bytes.
  /// </summary>
  internal static unsafe nint CreatePointOnCurve2dWrapper(OdGePointOnCurve2d* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    NativeRecord15* pThis = (NativeRecord15*)@new(32UL);
    bool flag = false;
    NativeRecord15* ppThis;
    try
    {
      if (pThis != null)
        ppThis = afms(pThis, pT, bOwner);
      else
        ppThis = null;
      flag = true;
    }
    finally
    {
      if (!flag)
        delete((void*)pThis, 32UL);
    }
    return new IntPtr((void*)ppThis);
  }

  /// <summary>
  /// Generic 2D entity wrapper using OpaqueRecord32X and afnd.
  /// </summary>
  internal static unsafe NativeObjectBase* CreateEntity2dWrapper(OdGeEntity2d* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    OpaqueRecord32X* pThis = (OpaqueRecord32X*)@new(32UL);
    bool flag = false;
    OpaqueRecord32X* ppThis;
    try
    {
      if (pThis != null)
        ppThis = afnd(pThis, pT, bOwner);
      else
        ppThis = null;
      flag = true;
    }
    finally
    {
      if (!flag)
        delete((void*)pThis, 32UL);
    }
    return (NativeObjectBase*)ppThis;
  }

  internal static unsafe nint CreateLine2dWrapper(OdGeLine2d* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    OpaqueRecord32AD* pThis = (OpaqueRecord32AD*)@new(32UL);
    bool flag = false;
    OpaqueRecord32AD* ppThis;
    try
    {
      if (pThis != null)
        ppThis = afna(pThis, pT, bOwner);
      else
        ppThis = null;
      flag = true;
    }
    finally
    {
      if (!flag)
        delete((void*)pThis, 32UL);
    }
    return new IntPtr((void*)ppThis);
  }

  /// <summary>
  /// Returns the address of a double at index after afng(array, index) and acmw(array) have run;
  /// the data pointer is read after both calls.
  /// </summary>
  internal static unsafe double* GetDoubleArrayElement(Block51* array, uint index)
  {
    afng(array, index);
    acmw(array);
    // Doubles are 8 bytes apart, so index 4 gives byte offset 32.
    return (double*)((long)(index * 8UL) + *(long*)array);
  }

  internal static unsafe void ReleaseElement16Buffer(Block25.Buffer* pT1) => aodr((OdRefCounter*)pT1);

  internal static unsafe OdGePointOnCurve2d* GetPointOnCurve2dPointer(PointOnCurve2dHandle* handle) => (OdGePointOnCurve2d*)(*(long*)handle);

  internal static unsafe void DisposePointOnCurve2dHandle(PointOnCurve2dHandle* handle) => afnh(handle);

  internal static unsafe OdGePointEnt2d* GetPointEnt2dPointer(PointEnt2dHandle* handle) => (OdGePointEnt2d*)(*(long*)handle);

  internal static unsafe OdGeOffsetCurve2d* GetOffsetCurve2dPointer(OffsetCurve2dHandle* handle) => (OdGeOffsetCurve2d*)(*(long*)handle);

  internal static unsafe OdGeEllipArc2d* GetEllipArc2dPointer(EllipArc2dHandle* handle) => (OdGeEllipArc2d*)(*(long*)handle);

  internal static unsafe OdGeExternalCurve2d* GetExternalCurve2dPointer(Curve2dHandle* handle) => (OdGeExternalCurve2d*)(*(long*)handle);

  /// <summary>
  /// This and the next method forward the handle to different disposers, afnj and afnl.
  /// </summary>
  internal static unsafe void DisposeEntity2dHandle(Entity2dHandle* handle) => afnj(handle);

  internal static unsafe void DisposeEntity2dAuxHandle(Entity2dAuxHandle* handle) => afnl(handle);

  /// <summary>
  /// Cleans up with aowe and frees by the same flag bits as the other 2D entities.
  /// </summary>
  internal static unsafe void* FreePointOnCurve2d(OdGePointOnCurve2d* entity, uint flags)
  {
    aowe((OdGeEntity2d*)entity);
    if ((flags & 1U) != 0U)
    {
      if ((flags & 4U) == 0U)
        odrxFree((void*)entity);
      else
        delete((void*)entity, 8UL);
    }
    return (void*)entity;
  }

  internal static unsafe void* FreeLine2d(OdGeLine2d* entity, uint flags)
  {
    aowe((OdGeEntity2d*)entity);
    if ((flags & 1U) != 0U)
    {
      if ((flags & 4U) == 0U)
        odrxFree((void*)entity);
      else
        delete((void*)entity, 8UL);
    }
    return (void*)entity;
  }

  /// <summary>
  /// Takes an OdGeEntity2d directly, so aowe needs no cast here.
  /// </summary>
  internal static unsafe void* FreeEntity2d(OdGeEntity2d* entity, uint flags)
  {
    aowe(entity);
    if ((flags & 1U) != 0U)
    {
      if ((flags & 4U) == 0U)
        odrxFree((void*)entity);
      else
        delete((void*)entity, 8UL);
    }
    return (void*)entity;
  }

  internal static unsafe void ReleasePointOnCurve2dEntity(OdGePointOnCurve2d* entity) => aowe((OdGeEntity2d*)entity);

  internal static unsafe void ReleasePointEnt2dEntity(OdGePointEnt2d* entity) => aowe((OdGeEntity2d*)entity);

  internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementTag11.__clr_placement_new_t tag) => _Where;

  /// <summary>
  /// Releases the curve pointer array's buffer through its header, then deletes the 8-byte array
  /// object itself only when bit 0 is set.
  /// </summary>
  internal static unsafe void* FreeCurve2dArray(NativeRecord72* array, uint flags)
  {
    // The buffer is released before the array object may be deleted, because its data pointer is
    // read from that object.
    afoh((NativeRecord72.Buffer*)(*(long*)array - 16L));
    // Size 8 is the array object alone, which holds just the data pointer.
    if ((flags & 1U) != 0U)
      delete((void*)array, 8UL);
    return (void*)array;
  }

  /// <summary>
  /// Forwards array, index and val to afon and returns what afon returns.
  /// </summary>
  internal static unsafe NativeRecord72* ReserveCurve2dSlot(NativeRecord72* array, uint index, OdGeCurve2d** val) => afon(array, index, val);

  internal static unsafe void ReleaseCurve2dArray(NativeRecord72* array) => afoh((NativeRecord72.Buffer*)(*(long*)array - 16L));

  /// <summary>
  /// Makes array share source's buffer by copying the data pointer, then returns array.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe NativeRecord72* AssignCurve2dArray(NativeRecord72* array, NativeRecord72* source)
  {
    // Only the 8-byte pointer is copied, so both arrays then point to the same buffer and its
    // header.
    long data = *(long*)source;
    *(long*)array = data;
    // The header reached here is the one now shared by both arrays, 16 bytes before the copied
    // data pointer.
    aodr((OdRefCounter*)(data - 16L));
    return array;
  }

  /// <summary>
  /// Returns the address of the curve pointer slot at index, after afor(array, index) and
  /// afos(array) have run.
  /// </summary>
  internal static unsafe OdGeCurve2d** GetCurve2dSlotRef(NativeRecord72* array, uint index)
  {
    afor(array, index);
    afos(array);
    // Slots are 8-byte pointers; index 5 gives offset 40.
    return (OdGeCurve2d**)((long)(index * 8UL) + *(long*)array);
  }

  internal static unsafe void ReleaseCurve2dBuffer(NativeRecord72.Buffer* pT1) => aodr((OdRefCounter*)pT1);

  internal static unsafe NativeRecord72.Buffer* GetCurve2dArrayHeader(NativeRecord72* array) => (NativeRecord72.Buffer*)(*(long*)array - 16L);

  internal static unsafe NativeRecord72.Buffer* GetCurve2dArrayHeaderAlt(NativeRecord72* array) => (NativeRecord72.Buffer*)(*(long*)array - 16L);

  /// <summary>
  /// Performs no work for any count.
  /// </summary>
  internal static unsafe void ClearCurve2dSlots(OdGeCurve2d** slots, uint count)
  {
  }

  /// <summary>
  /// memmove copies numElements times 8 bytes and allows the two ranges to overlap; 4 elements move
  /// 32 bytes.
  /// </summary>
  internal static unsafe void CopyCurve2dRange(OdGeCurve2d** pDestination, OdGeCurve2d** pSource, uint numElements) => memmove((void*)pDestination, (void*)pSource, numElements * 8UL);

  internal static unsafe OdGeCurve2d** PassThroughCurve2dArg(OdGeCurve2d** _Arg) => _Arg;

  /// <summary>
  /// New length is oldLen plus diff, passed to afpn with true; length plays no part in it.
  /// </summary>
  internal static unsafe void ResizeCurve2dArray(NativeRecord72* array, uint length, uint oldLen, int diff)
  {
    // (uint)diff wraps negatives, but the uint addition wraps back: oldLen 5 with diff -2 adds
    // 4294967294 and yields 3.
    afpn(array, oldLen + (uint)diff, true);
  }

  /// <summary>
  /// True only when more than one array holds the buffer.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsCurve2dArrayShared(NativeRecord72* array) => aodq((OdRefCounter*)(*(long*)array - 16L)) > 1;

  internal static unsafe OdGeCurve2d** PassThroughCurve2dValue(OdGeCurve2d** _Val) => _Val;

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsAlwaysTrueCurve2d() => true;

  internal static unsafe void ClearCurve2dRange(OdGeCurve2d** slots, uint count)
  {
  }

  internal static unsafe OdGeCurve2d** PassThroughCurve2dSlot(OdGeCurve2d** _Val) => _Val;

  internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementTag12.__clr_placement_new_t tag) => _Where;

  /// <summary>
  /// Cleans up with apgp, then frees by bit 0, choosing delete with size 8 when bit 2 is set.
  /// </summary>
  internal static unsafe void* FreeEntity3d(OdGeEntity3d* entity, uint flags)
  {
    apgp(entity);
    if ((flags & 1U) != 0U)
    {
      if ((flags & 4U) == 0U)
        odrxFree((void*)entity);
      else
        delete((void*)entity, 8UL);
    }
    return (void*)entity;
  }

  /// <summary>
  /// Generic 3D entity wrapper built from OpaqueRecord32Y and afqw.
  /// </summary>
  internal static unsafe NativeObjectBase* CreateEntity3dWrapper(OdGeEntity3d* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    OpaqueRecord32Y* pThis = (OpaqueRecord32Y*)@new(32UL);
    bool flag = false;
    OpaqueRecord32Y* ppThis;
    try
    {
      if (pThis != null)
        ppThis = afqw(pThis, pT, bOwner);
      else
        ppThis = null;
      flag = true;
    }
    finally
    {
      if (!flag)
        delete((void*)pThis, 32UL);
    }
    return (NativeObjectBase*)ppThis;
  }

  /// <summary>
  /// Same record type and afhm as CreatePoint3dWrapper, in the overload that also takes bOwner.
  /// </summary>
  internal static unsafe NativeObjectBase* CreateCurve3dWrapper(OdGeCurve3d* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    OpaqueRecord32O* pThis = (OpaqueRecord32O*)@new(32UL);
    bool flag = false;
    OpaqueRecord32O* ppThis;
    try
    {
      if (pThis != null)
        ppThis = afhm(pThis, pT, bOwner);
      else
        ppThis = null;
      flag = true;
    }
    finally
    {
      if (!flag)
        delete((void*)pThis, 32UL);
    }
    return (NativeObjectBase*)ppThis;
  }

  /// <summary>
  /// Plane wrapper using NativeRecord12 and acli; the size stays 32.
  /// </summary>
  internal static unsafe NativeObjectBase* CreatePlaneWrapper(OdGePlane* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    NativeRecord12* pThis = (NativeRecord12*)@new(32UL);
    bool flag = false;
    NativeRecord12* ppThis;
    try
    {
      if (pThis != null)
        ppThis = acli(pThis, pT, bOwner);
      else
        ppThis = null;
      flag = true;
    }
    finally
    {
      if (!flag)
        delete((void*)pThis, 32UL);
    }
    return (NativeObjectBase*)ppThis;
  }

  internal static unsafe NativeObjectBase* CreateLine3dWrapper(OdGeLine3d* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    OpaqueRecord32AE* pThis = (OpaqueRecord32AE*)@new(32UL);
    bool flag = false;
    OpaqueRecord32AE* ppThis;
    try
    {
      if (pThis != null)
        ppThis = aclr(pThis, pT, bOwner);
      else
        ppThis = null;
      flag = true;
    }
    finally
    {
      if (!flag)
        delete((void*)pThis, 32UL);
    }
    return (NativeObjectBase*)ppThis;
  }

  internal static unsafe NativeObjectBase* CreateBoundBlock3dWrapper(OdGeBoundBlock3d* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    OpaqueRecord32D* pThis = (OpaqueRecord32D*)@new(32UL);
    bool flag = false;
    OpaqueRecord32D* ppThis;
    try
    {
      if (pThis != null)
        ppThis = afcs(pThis, pT, bOwner);
      else
        ppThis = null;
      flag = true;
    }
    finally
    {
      if (!flag)
        delete((void*)pThis, 32UL);
    }
    return (NativeObjectBase*)ppThis;
  }

  /// <summary>
  /// Calls afhu and then afij before the data pointer is read, unlike GetElement3dRef, which skips
  /// afij.
  /// </summary>
  internal static unsafe Element3d* GetElement3dSlot(Block26* array, uint index)
  {
    afhu(array, index);
    afij(array);
    // 16-byte stride; index 1 is 16 bytes past the data start.
    return (Element3d*)((long)(index * 16UL) + *(long*)array);
  }

  /// <summary>
  /// Each of these getters reads the handle's first 8 bytes as the typed native pointer.
  /// </summary>
  internal static unsafe OdGeSurfaceCurve2dTo3d* GetSurfaceCurve2dTo3dPointer(SurfaceCurve2dTo3dHandle* handle) => (OdGeSurfaceCurve2dTo3d*)(*(long*)handle);

  internal static unsafe OdGeOffsetCurve3d* GetOffsetCurve3dPointer(OffsetCurve3dHandle* handle) => (OdGeOffsetCurve3d*)(*(long*)handle);

  internal static unsafe OdGeEllipArc3d* GetEllipArc3dPointer(EllipArc3dHandle* handle) => (OdGeEllipArc3d*)(*(long*)handle);

  internal static unsafe OdGePointOnCurve3d* GetPointOnCurve3dPointer(PointOnCurve3dHandle* handle) => (OdGePointOnCurve3d*)(*(long*)handle);

  internal static unsafe OdGePointEnt3d* GetPointEnt3dPointer(PointEnt3dHandle* handle) => (OdGePointEnt3d*)(*(long*)handle);

  internal static unsafe OdGeExternalCurve3d* GetExternalCurve3dPointer(ExternalCurve3dHandle* handle) => (OdGeExternalCurve3d*)(*(long*)handle);

  internal static unsafe void DisposeEntity3dHandle(Entity3dAuxHandle* handle) => afqz(handle);

  internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementTag13.__clr_placement_new_t tag) => _Where;

  /// <summary>
  /// Same two-step release as FreeCurve2dArray: buffer through its header via afrp, then the 8-byte
  /// array object when bit 0 is set.
  /// </summary>
  internal static unsafe void* FreeCurve3dArray(NativeRecord74* array, uint flags)
  {
    afrp((NativeRecord74.Buffer*)(*(long*)array - 16L));
    if ((flags & 1U) != 0U)
      delete((void*)array, 8UL);
    return (void*)array;
  }

  internal static unsafe NativeRecord74* ReserveCurve3dSlot(NativeRecord74* array, uint index, OdGeCurve3d** val) => afrv(array, index, val);

  /// <summary>
  /// Releases only the buffer; the array object's own memory is kept.
  /// </summary>
  internal static unsafe void ReleaseCurve3dArray(NativeRecord74* array)
  {
    afrp((NativeRecord74.Buffer*)(*(long*)array - 16L));
  }

  /// <summary>
  /// afrz and afsa run first; the slot address is the data pointer plus index times 8.
  /// </summary>
  internal static unsafe OdGeCurve3d** GetCurve3dSlotRef(NativeRecord74* array, uint index)
  {
    afrz(array, index);
    afsa(array);
    return (OdGeCurve3d**)((long)(index * 8UL) + *(long*)array);
  }

  internal static unsafe void ReleaseCurve3dBuffer(NativeRecord74.Buffer* pT1) => aodr((OdRefCounter*)pT1);

  internal static unsafe NativeRecord74.Buffer* GetCurve3dArrayHeader(NativeRecord74* array) => (NativeRecord74.Buffer*)(*(long*)array - 16L);

  internal static unsafe NativeRecord74.Buffer* GetCurve3dArrayHeaderAlt(NativeRecord74* array) => (NativeRecord74.Buffer*)(*(long*)array - 16L);

  internal static unsafe void ClearCurve3dSlots(OdGeCurve3d** slots, uint count)
  {
  }

  /// <summary>
  /// Byte count is numElements times 8, with overlap allowed by memmove.
  /// </summary>
  internal static unsafe void CopyCurve3dRange(OdGeCurve3d** pDestination, OdGeCurve3d** pSource, uint numElements) => memmove((void*)pDestination, (void*)pSource, numElements * 8UL);

  internal static unsafe OdGeCurve3d** PassThroughCurve3dArg(OdGeCurve3d** _Arg) => _Arg;

  /// <summary>
  /// Resizes to oldLen + diff through afsv with true; length is not part of the computation.
  /// </summary>
  internal static unsafe void ResizeCurve3dArray(NativeRecord74* array, uint length, uint oldLen, int diff)
  {
    // Negative diff wraps in uint and the sum wraps back; oldLen 2 with diff 3 gives 5.
    afsv(array, oldLen + (uint)diff, true);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsCurve3dArrayShared(NativeRecord74* array) => aodq((OdRefCounter*)(*(long*)array - 16L)) > 1;

  internal static unsafe OdGeCurve3d** PassThroughCurve3dValue(OdGeCurve3d** _Val) => _Val;

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsAlwaysTrueCurve3d() => true;

  internal static unsafe void ClearCurve3dRange(OdGeCurve3d** slots, uint count)
  {
  }

  internal static unsafe OdGeCurve3d** PassThroughCurve3dSlot(OdGeCurve3d** _Val) => _Val;

  internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementTag14.__clr_placement_new_t tag) => _Where;

  internal static unsafe void ReleasePosition3dEntity(OdGePosition3d* entity) => apgp((OdGeEntity3d*)entity);

  internal static unsafe void ReleasePointEnt3dEntity(OdGePointEnt3d* entity) => apgp((OdGeEntity3d*)entity);

  /// <summary>
  /// Wraps a curve boundary with afuo and returns the record as an IntPtr.
  /// </summary>
  internal static unsafe nint CreateCurveBoundaryWrapper(OdGeCurveBoundary* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    OpaqueRecord32P* pThis = (OpaqueRecord32P*)@new(32UL);
    bool flag = false;
    OpaqueRecord32P* ppThis;
    try
    {
      if (pThis != null)
        ppThis = afuo(pThis, pT, bOwner);
      else
        ppThis = null;
      flag = true;
    }
    finally
    {
      if (!flag)
        delete((void*)pThis, 32UL);
    }
    return new IntPtr((void*)ppThis);
  }

  /// <summary>
  /// Same allocation and afuo initialization as CreateCurveBoundaryWrapper; only the returned
  /// pointer type differs.
  /// </summary>
  internal static unsafe NativeObjectBase* CreateCurveBoundaryNativeWrapper(OdGeCurveBoundary* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    OpaqueRecord32P* pThis = (OpaqueRecord32P*)@new(32UL);
    bool flag = false;
    OpaqueRecord32P* ppThis;
    try
    {
      if (pThis != null)
        ppThis = afuo(pThis, pT, bOwner);
      else
        ppThis = null;
      flag = true;
    }
    finally
    {
      if (!flag)
        delete((void*)pThis, 32UL);
    }
    return (NativeObjectBase*)ppThis;
  }
}
