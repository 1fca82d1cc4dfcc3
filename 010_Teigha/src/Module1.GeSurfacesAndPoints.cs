/*
 * Connects managed code to native geometry and database objects through raw pointers, using a few
 * patterns that repeat. Each holder creator allocates a 32-byte wrapper, initializes it around a
 * native object with an ownership flag, and returns its address as an IntPtr. The matching Release
 * methods run the base 2D or 3D entity teardown and then free memory according to flag bits. The
 * array helpers treat the first word of an array object as a pointer to element data, with a
 * reference-counted header 16 bytes below it. Element accessors check the index and handle a
 * shared buffer before returning an element address. Slot getters and setters read or fill one
 * pointer field, and the audit-info helpers keep a managed object reachable from native memory
 * through a GCHandle stored in a pointer-sized field.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Teigha.DatabaseServices;

#nullable disable
internal partial class Module1
{
  /// <summary>
  /// Runs the shared 3D entity teardown first, then reads the flag bits: bit 1 asks for the memory
  /// to be freed, and bit 4 chooses delete with size 8 over odrxFree. For example, A_0 = 0 only
  /// tears down, A_0 = 1 calls odrxFree, and A_0 = 5 calls delete. The same pointer is returned in
  /// every case, so it must not be dereferenced after a freeing call. The other Release methods
  /// below that take an entity pointer and a uint follow this pattern.
  /// </summary>
  internal static unsafe void* ReleaseOffsetCurve3d(OdGeOffsetCurve3d* a, uint A_0)
  {
    Module1.DestroyEntity3d((OdGeEntity3d*) a);
    if (((int) A_0 & 1) != 0)
    {
      if (((int) A_0 & 4) == 0)
        Module1.odrxFree((void*) a);
      else
        Module1.delete((void*) a, 8UL);
    }
    return (void*) a;
  }

  /// <summary>
  /// Teardown only, with no freeing, so the caller still owns the storage.
  /// </summary>
  internal static unsafe void DestroyOffsetCurve3d(OdGeOffsetCurve3d* a) => Module1.DestroyEntity3d((OdGeEntity3d*) a);

  /// <summary>
  /// Allocates 32 bytes for the wrapper and initializes it around pT, passing bOwner through. If
  /// the allocation yields null, no initializer runs and IntPtr.Zero is returned. The flag is set
  /// only after the initializer returns, so if it throws, the finally block deletes the 32 bytes
  /// and the exception propagates. Every Create...Holder method below uses this same sequence with
  /// its own record type and initializer.
  /// </summary>
  internal static unsafe IntPtr CreateOffsetSurfaceHolder(OdGeOffsetSurface* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    NativeRecord10* utilBaseObjectWrapper = (NativeRecord10*) Module1.@new(32UL);
    bool flag = false;
    NativeRecord10* pWrapper;
    try
    {
      pWrapper = utilBaseObjectWrapper != null ? Module1.InitOffsetSurfaceWrapper(utilBaseObjectWrapper, pT, bOwner) : (NativeRecord10*) 0L;
      flag = true;
    }
    finally
    {
      if (!flag)
        Module1.delete((void*) utilBaseObjectWrapper, 32UL);
    }
    return new IntPtr((void*) pWrapper);
  }

  /// <summary>
  /// Reads the first pointer-sized field of the reference as the surface pointer, with no
  /// reference-count call.
  /// </summary>
  internal static unsafe OdGeOffsetSurface* GetOffsetSurface(OffsetSurfaceRef* a) => *(OdGeOffsetSurface**) a;

  internal static unsafe void ReleaseOffsetSurfaceRef(OffsetSurfaceRef* a) => Module1.FreeOffsetSurfaceRef(a);

  /// <summary>
  /// Same flag handling as the offset-curve release: bit 1 frees, and bit 4 chooses delete over
  /// odrxFree.
  /// </summary>
  internal static unsafe void* ReleaseOffsetSurface(OdGeOffsetSurface* a, uint A_0)
  {
    Module1.DestroyEntity3d((OdGeEntity3d*) a);
    if (((int) A_0 & 1) != 0)
    {
      if (((int) A_0 & 4) == 0)
        Module1.odrxFree((void*) a);
      else
        Module1.delete((void*) a, 8UL);
    }
    return (void*) a;
  }

  internal static unsafe void DestroyOffsetSurface(OdGeOffsetSurface* a) => Module1.DestroyEntity3d((OdGeEntity3d*) a);

  /// <summary>
  /// The array object holds a data pointer, and subtracting 16 reaches the buffer header passed to
  /// ReleasePoint3dBuffer. Bit 1 of A_0 also deletes the 8-byte array object itself, so with A_0 =
  /// 0 only the buffer is released.
  /// </summary>
  internal static unsafe void* ReleasePoint3dArray(Block04* a, uint A_0)
  {
    Module1.ReleasePoint3dBuffer(*(long*) a - 16L);
    if (((int) A_0 & 1) != 0)
      Module1.delete((void*) a, 8UL);
    return (void*) a;
  }

  internal static unsafe void InsertPoints(Block04* a, OdGePoint3d* before, OdGePoint3d* first, OdGePoint3d* last)
  {
    Module1.InsertPoint3dRange(a, before, first, last);
  }

  internal static unsafe void ReplacePoints(Block04* a, OdGePoint3d* before, OdGePoint3d* first, OdGePoint3d* last)
  {
    Module1.ReplacePoint3dRange(a, before, first, last);
  }

  internal static unsafe Block04* SetPoint3d(Block04* a, uint index, OdGePoint3d* val)
  {
    return Module1.SetPoint3dAt(a, index, val);
  }

  internal static unsafe OdGePoint3d* GetPoint3dAt(Block04* a, uint index)
  {
    // The index is checked before anything is read, and the address is taken from *a only after
    // CopyPoint3dBufferIfShared returns, so it reflects whatever data pointer the array holds
    // after that call.
    Module1.CheckPoint3dIndex(a, index);
    Module1.CopyPoint3dBufferIfShared(a);
    // Each element is 24 bytes, and the product is formed as a 64-bit value, so index 3 lands 72
    // bytes past the data pointer with no 32-bit wraparound.
    return (OdGePoint3d*) ((long) (index * 24UL) + *(long*) a);
  }

  internal static unsafe void CopyPoint3dElements(
    OdGePoint3d* pDestination,
    OdGePoint3d* pSource,
    uint numElements)
  {
    // memmove tolerates overlapping ranges, so elements can be shifted within one buffer; moving 5
    // elements copies 120 bytes.
    Module1.memmove((void*) pDestination, (void*) pSource, numElements * 24UL);
  }

  internal static unsafe OdGePoint3d* AddressOfPoint3d(OdGePoint3d* _Arg) => _Arg;

  /// <summary>
  /// The second argument is not read. The new length is oldLen plus diff in unsigned arithmetic,
  /// and a negative diff still gives the intended value: oldLen 10 with diff -3 adds 4294967293,
  /// which wraps modulo 2^32 to 7.
  /// </summary>
  internal static unsafe void ResizePoint3dArray(Block04* a, uint __unnamed000, uint oldLen, int diff)
  {
    Module1.ResizePoint3dBuffer(a, oldLen + (uint) diff, true);
  }

  internal static unsafe OdGePoint3d* GetPoint3dBuffer(Block04* a) => Module1.GetPoint3dData(a);

  internal static unsafe void ConstructPoint3dElements(OdGePoint3d* A_0, uint A_1)
  {
  }

  /// <summary>
  /// Returns the pointer unchanged, as does the method after it.
  /// </summary>
  internal static unsafe OdGePoint3d* ToPoint3dPointer(OdGePoint3d* _Val) => _Val;

  internal static unsafe OdGePoint3d* IdentityPoint3dPointer(OdGePoint3d* _Val) => _Val;

  /// <summary>
  /// Reads the first pointer-sized field as the position pointer. The point-on-surface getter below
  /// works the same way.
  /// </summary>
  internal static unsafe OdGePosition2d* GetPosition2d(Position2dRef* a) => *(OdGePosition2d**) a;

  internal static unsafe OdGePointOnSurface* GetPointOnSurface(PointOnSurfaceRef* a) => *(OdGePointOnSurface**) a;

  internal static unsafe void DestroyPointOnCurve3d(OdGePointOnCurve3d* a) => Module1.DestroyEntity3d((OdGeEntity3d*) a);

  internal static unsafe IntPtr CreatePointOnCurve3dHolder(
    OdGePointOnCurve3d* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    NativeRecord16* utilBaseObjectWrapper = (NativeRecord16*) Module1.@new(32UL);
    bool flag = false;
    NativeRecord16* pWrapper;
    try
    {
      pWrapper = utilBaseObjectWrapper != null ? Module1.InitPointOnCurve3dWrapper(utilBaseObjectWrapper, pT, bOwner) : (NativeRecord16*) 0L;
      flag = true;
    }
    finally
    {
      if (!flag)
        Module1.delete((void*) utilBaseObjectWrapper, 32UL);
    }
    return new IntPtr((void*) pWrapper);
  }

  internal static unsafe void ReleasePointOnCurve3dRef(PointOnCurve3dHandle* a) => Module1.FreePointOnCurve3dRef(a);

  /// <summary>
  /// Point-on-curve objects use the 3D teardown and the same free-flag bits as the other 3D
  /// releases.
  /// </summary>
  internal static unsafe void* ReleasePointOnCurve3d(OdGePointOnCurve3d* a, uint A_0)
  {
    Module1.DestroyEntity3d((OdGeEntity3d*) a);
    if (((int) A_0 & 1) != 0)
    {
      if (((int) A_0 & 4) == 0)
        Module1.odrxFree((void*) a);
      else
        Module1.delete((void*) a, 8UL);
    }
    return (void*) a;
  }

  internal static unsafe void DestroyPointOnSurface(OdGePointOnSurface* a) => Module1.DestroyEntity3d((OdGeEntity3d*) a);

  /// <summary>
  /// Same allocate, initialize and clean-up-on-throw sequence as the offset-surface holder, with a
  /// point-on-surface record.
  /// </summary>
  internal static unsafe IntPtr CreatePointOnSurfaceHolder(
    OdGePointOnSurface* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    NativeRecord17* utilBaseObjectWrapper = (NativeRecord17*) Module1.@new(32UL);
    bool flag = false;
    NativeRecord17* pWrapper;
    try
    {
      pWrapper = utilBaseObjectWrapper != null ? Module1.InitPointOnSurfaceWrapper(utilBaseObjectWrapper, pT, bOwner) : (NativeRecord17*) 0L;
      flag = true;
    }
    finally
    {
      if (!flag)
        Module1.delete((void*) utilBaseObjectWrapper, 32UL);
    }
    return new IntPtr((void*) pWrapper);
  }

  internal static unsafe void ReleasePointOnSurfaceRef(PointOnSurfaceRef* a) => Module1.FreePointOnSurfaceRef(a);

  internal static unsafe void* ReleasePointOnSurface(OdGePointOnSurface* a, uint A_0)
  {
    Module1.DestroyEntity3d((OdGeEntity3d*) a);
    if (((int) A_0 & 1) != 0)
    {
      if (((int) A_0 & 4) == 0)
        Module1.odrxFree((void*) a);
      else
        Module1.delete((void*) a, 8UL);
    }
    return (void*) a;
  }

  internal static unsafe IntPtr CreatePolyline2dHolder(
    OdGePolyline2d* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    NativeRecord18* utilBaseObjectWrapper = (NativeRecord18*) Module1.@new(32UL);
    bool flag = false;
    NativeRecord18* pWrapper;
    try
    {
      pWrapper = utilBaseObjectWrapper != null ? Module1.InitPolyline2dWrapper(utilBaseObjectWrapper, pT, bOwner) : (NativeRecord18*) 0L;
      flag = true;
    }
    finally
    {
      if (!flag)
        Module1.delete((void*) utilBaseObjectWrapper, 32UL);
    }
    return new IntPtr((void*) pWrapper);
  }

  internal static unsafe void ReleasePolyline2dRef(Polyline2dHandle* a) => Module1.FreePolyline2dRef(a);

  /// <summary>
  /// Uses the 2D entity teardown instead of the 3D one; the flag bits mean the same: bit 1 frees,
  /// and bit 4 chooses delete with size 8.
  /// </summary>
  internal static unsafe void* ReleasePolyline2d(OdGePolyline2d* a, uint A_0)
  {
    Module1.DestroyEntity2d((OdGeEntity2d*) a);
    if (((int) A_0 & 1) != 0)
    {
      if (((int) A_0 & 4) == 0)
        Module1.odrxFree((void*) a);
      else
        Module1.delete((void*) a, 8UL);
    }
    return (void*) a;
  }

  /// <summary>
  /// 2D teardown only, with no freeing.
  /// </summary>
  internal static unsafe void DestroyPolyline2d(OdGePolyline2d* a) => Module1.DestroyEntity2d((OdGeEntity2d*) a);

  internal static unsafe IntPtr CreatePolyline3dHolder(
    OdGePolyline3d* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    NativeRecord19* utilBaseObjectWrapper = (NativeRecord19*) Module1.@new(32UL);
    bool flag = false;
    NativeRecord19* pWrapper;
    try
    {
      pWrapper = utilBaseObjectWrapper != null ? Module1.InitPolyline3dWrapper(utilBaseObjectWrapper, pT, bOwner) : (NativeRecord19*) 0L;
      flag = true;
    }
    finally
    {
      if (!flag)
        Module1.delete((void*) utilBaseObjectWrapper, 32UL);
    }
    return new IntPtr((void*) pWrapper);
  }

  internal static unsafe void ReleasePolyline3dRef(Polyline3dRef* a) => Module1.FreePolyline3dRef(a);

  internal static unsafe void* ReleasePolyline3d(OdGePolyline3d* a, uint A_0)
  {
    // Polyline3d uses the 3D teardown, while the Polyline2d release above uses the 2D one.
    Module1.DestroyEntity3d((OdGeEntity3d*) a);
    if (((int) A_0 & 1) != 0)
    {
      if (((int) A_0 & 4) == 0)
        Module1.odrxFree((void*) a);
      else
        Module1.delete((void*) a, 8UL);
    }
    return (void*) a;
  }

  internal static unsafe IntPtr CreatePosition2dHolder(
    OdGePosition2d* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    NativeRecord20* utilBaseObjectWrapper = (NativeRecord20*) Module1.@new(32UL);
    bool flag = false;
    NativeRecord20* pWrapper;
    try
    {
      pWrapper = utilBaseObjectWrapper != null ? Module1.InitPosition2dWrapper(utilBaseObjectWrapper, pT, bOwner) : (NativeRecord20*) 0L;
      flag = true;
    }
    finally
    {
      if (!flag)
        Module1.delete((void*) utilBaseObjectWrapper, 32UL);
    }
    return new IntPtr((void*) pWrapper);
  }

  internal static unsafe void ReleasePosition2dRef(Position2dRef* a) => Module1.FreePosition2dRef(a);

  internal static unsafe void* ReleasePosition2d(OdGePosition2d* a, uint A_0)
  {
    // 2D teardown, then the usual flag-driven free.
    Module1.DestroyEntity2d((OdGeEntity2d*) a);
    if (((int) A_0 & 1) != 0)
    {
      if (((int) A_0 & 4) == 0)
        Module1.odrxFree((void*) a);
      else
        Module1.delete((void*) a, 8UL);
    }
    return (void*) a;
  }

  internal static unsafe void DestroyPosition2d(OdGePosition2d* a) => Module1.DestroyEntity2d((OdGeEntity2d*) a);

  internal static unsafe IntPtr CreatePosition3dHolder(
    OdGePosition3d* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    NativeRecord21* utilBaseObjectWrapper = (NativeRecord21*) Module1.@new(32UL);
    bool flag = false;
    NativeRecord21* pWrapper;
    try
    {
      pWrapper = utilBaseObjectWrapper != null ? Module1.InitPosition3dWrapper(utilBaseObjectWrapper, pT, bOwner) : (NativeRecord21*) 0L;
      flag = true;
    }
    finally
    {
      if (!flag)
        Module1.delete((void*) utilBaseObjectWrapper, 32UL);
    }
    return new IntPtr((void*) pWrapper);
  }

  internal static unsafe IntPtr CreateRay2dHolder(
    OdGeRay2d* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    NativeRecord22* utilBaseObjectWrapper = (NativeRecord22*) Module1.@new(32UL);
    bool flag = false;
    NativeRecord22* pWrapper;
    try
    {
      pWrapper = utilBaseObjectWrapper != null ? Module1.InitRay2dWrapper(utilBaseObjectWrapper, pT, bOwner) : (NativeRecord22*) 0L;
      flag = true;
    }
    finally
    {
      if (!flag)
        Module1.delete((void*) utilBaseObjectWrapper, 32UL);
    }
    return new IntPtr((void*) pWrapper);
  }

  internal static unsafe void ReleaseRay2dRef(Ray2dHandle* a) => Module1.FreeRay2dRef(a);

  internal static unsafe void* ReleaseRay2d(OdGeRay2d* a, uint A_0)
  {
    // Ray2d also uses the 2D teardown before any free.
    Module1.DestroyEntity2d((OdGeEntity2d*) a);
    if (((int) A_0 & 1) != 0)
    {
      if (((int) A_0 & 4) == 0)
        Module1.odrxFree((void*) a);
      else
        Module1.delete((void*) a, 8UL);
    }
    return (void*) a;
  }

  internal static unsafe void DestroyRay2d(OdGeRay2d* a) => Module1.DestroyEntity2d((OdGeEntity2d*) a);

  internal static unsafe IntPtr CreateSphereHolder(
    OdGeSphere* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    NativeRecord24* utilBaseObjectWrapper = (NativeRecord24*) Module1.@new(32UL);
    bool flag = false;
    NativeRecord24* pWrapper;
    try
    {
      pWrapper = utilBaseObjectWrapper != null ? Module1.InitSphereWrapper(utilBaseObjectWrapper, pT, bOwner) : (NativeRecord24*) 0L;
      flag = true;
    }
    finally
    {
      if (!flag)
        Module1.delete((void*) utilBaseObjectWrapper, 32UL);
    }
    return new IntPtr((void*) pWrapper);
  }

  /// <summary>
  /// Reads the sphere pointer from the reference's first field.
  /// </summary>
  internal static unsafe OdGeSphere* GetSphere(SphereRef* a) => *(OdGeSphere**) a;

  internal static unsafe void ReleaseSphereRef(SphereRef* a) => Module1.FreeSphereRef(a);

  internal static unsafe void* ReleaseSphere(OdGeSphere* a, uint A_0)
  {
    Module1.DestroyEntity3d((OdGeEntity3d*) a);
    if (((int) A_0 & 1) != 0)
    {
      if (((int) A_0 & 4) == 0)
        Module1.odrxFree((void*) a);
      else
        Module1.delete((void*) a, 8UL);
    }
    return (void*) a;
  }

  internal static unsafe IntPtr CreateTorusHolder(
    OdGeTorus* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    NativeRecord30* utilBaseObjectWrapper = (NativeRecord30*) Module1.@new(32UL);
    bool flag = false;
    NativeRecord30* pWrapper;
    try
    {
      pWrapper = utilBaseObjectWrapper != null ? Module1.InitTorusWrapper(utilBaseObjectWrapper, pT, bOwner) : (NativeRecord30*) 0L;
      flag = true;
    }
    finally
    {
      if (!flag)
        Module1.delete((void*) utilBaseObjectWrapper, 32UL);
    }
    return new IntPtr((void*) pWrapper);
  }

  /// <summary>
  /// Copies the data pointer from source into a, then raises the count on the header 16 bytes below
  /// it, so both handles count toward keeping the shared buffer alive. Returns a.
  /// </summary>
  [SpecialName]
  internal static unsafe ObjectHandle* AssignObjectHandle(ObjectHandle* a, ObjectHandle* source)
  {
    long num = *(long*) source;
    *(long*) a = num;
    Module1.IncrementRefCount(num - 16L);
    return a;
  }

  internal static unsafe OdGeTorus* GetTorus(TorusRef* a) => *(OdGeTorus**) a;

  internal static unsafe void ReleaseTorusRef(TorusRef* a) => Module1.FreeTorusRef(a);

  internal static unsafe void* ReleaseTorus(OdGeTorus* a, uint A_0)
  {
    // Torus release follows the 3D pattern: teardown, then bit 1 frees and bit 4 chooses delete.
    Module1.DestroyEntity3d((OdGeEntity3d*) a);
    if (((int) A_0 & 1) != 0)
    {
      if (((int) A_0 & 4) == 0)
        Module1.odrxFree((void*) a);
      else
        Module1.delete((void*) a, 8UL);
    }
    return (void*) a;
  }

  internal static unsafe void DestroyTorus(OdGeTorus* a) => Module1.DestroyEntity3d((OdGeEntity3d*) a);

  internal static unsafe IntPtr CreateSurfSurfIntHolder(
    OdGeSurfSurfInt* pT,
    [MarshalAs(UnmanagedType.U1)] bool bOwner)
  {
    NativeRecord27* utilBaseObjectWrapper = (NativeRecord27*) Module1.@new(32UL);
    bool flag = false;
    NativeRecord27* pWrapper;
    try
    {
      pWrapper = utilBaseObjectWrapper != null ? Module1.InitSurfSurfIntWrapper(utilBaseObjectWrapper, pT, bOwner) : (NativeRecord27*) 0L;
      flag = true;
    }
    finally
    {
      if (!flag)
        Module1.delete((void*) utilBaseObjectWrapper, 32UL);
    }
    return new IntPtr((void*) pWrapper);
  }

  internal static unsafe OdGeSurfSurfInt* GetSurfSurfInt(SurfSurfIntRef* a) => *(OdGeSurfSurfInt**) a;

  internal static unsafe void ReleaseSurfSurfIntRef(SurfSurfIntRef* a) => Module1.FreeSurfSurfIntRef(a);

  internal static unsafe void* ReleaseSurfSurfInt(OdGeSurfSurfInt* a, uint A_0)
  {
    // The surface-surface intersection object is torn down as a 3D entity before any free.
    Module1.DestroyEntity3d((OdGeEntity3d*) a);
    if (((int) A_0 & 1) != 0)
    {
      if (((int) A_0 & 4) == 0)
        Module1.odrxFree((void*) a);
      else
        Module1.delete((void*) a, 8UL);
    }
    return (void*) a;
  }

  internal static unsafe void DestroySurfSurfInt(OdGeSurfSurfInt* a) => Module1.DestroyEntity3d((OdGeEntity3d*) a);

  /// <summary>
  /// Returns the tolerance's first double field.
  /// </summary>
  internal static unsafe double GetTolerance(OdGeTol* a) => *(double*) a;

  /// <summary>
  /// Writes the pool's first and last indices through the two out pointers.
  /// </summary>
  internal static unsafe void GetIndexRange(MemoryPool* a, uint* first, uint* last) => Module1.GetPoolIndexRange(a, first, last);

  internal static unsafe OdAbstractViewPE* GetAbstractViewPE(AbstractViewPERef* a) => *(OdAbstractViewPE**) a;

  /// <summary>
  /// Stores pObject as it is, with no reference-count call; the third argument is not read. The
  /// viewport-data setter below behaves the same way.
  /// </summary>
  internal static unsafe AbstractViewPERef* SetAbstractViewPE(AbstractViewPERef* a, OdAbstractViewPE* pObject, OdRxObjMod __unnamed001)
  {
    *(OdAbstractViewPE**) a = pObject;
    return a;
  }

  internal static unsafe OdDbAbstractViewportData* GetAbstractViewportData(LagoonSlot* a) => *(OdDbAbstractViewportData**) a;

  internal static unsafe LagoonSlot* SetAbstractViewportData(
    LagoonSlot* a,
    OdDbAbstractViewportData* pObject,
    OdRxObjMod __unnamed001)
  {
    *(OdDbAbstractViewportData**) a = pObject;
    return a;
  }

  internal static unsafe OdDbAlignedDimension* GetAlignedDimension(MapleSlot* a) => *(OdDbAlignedDimension**) a;

  /// <summary>
  /// Zeroes the slot before the assign call, so that call finds a null pointer there instead of
  /// leftover contents. The value handed over is the first field of pObject. The other Set methods
  /// below that take an OdRxObjectPtr do the same with their own assign routines.
  /// </summary>
  internal static unsafe MapleSlot* SetAlignedDimension(MapleSlot* a, OdRxObjectPtr* pObject)
  {
    *(long*) a = 0L;
    Module1.AssignAlignedDimension(a, *(long*) pObject);
    return a;
  }

  internal static unsafe OdDbAnnotationScale* GetAnnotationScale(NimbusSlot* a) => *(OdDbAnnotationScale**) a;

  internal static unsafe NimbusSlot* SetAnnotationScale(NimbusSlot* a, OdRxObjectPtr* pObject)
  {
    *(long*) a = 0L;
    Module1.AssignAnnotationScale(a, *(long*) pObject);
    return a;
  }

  internal static unsafe OdDbArc* GetArc(RavenSlot* a) => *(OdDbArc**) a;

  internal static unsafe RavenSlot* SetArc(RavenSlot* a, OdRxObjectPtr* pObject)
  {
    *(long*) a = 0L;
    Module1.AssignArc(a, *(long*) pObject);
    return a;
  }

  internal static unsafe OdDbArcDimension* GetArcDimension(SableSlot* a) => *(OdDbArcDimension**) a;

  internal static unsafe SableSlot* SetArcDimension(SableSlot* a, OdRxObjectPtr* pObject)
  {
    *(long*) a = 0L;
    Module1.AssignArcDimension(a, *(long*) pObject);
    return a;
  }

  /// <summary>
  /// This getter and the one after it read the same field; neither copies the iterator or changes a
  /// count.
  /// </summary>
  internal static unsafe OdDbObjectIterator* GetObjectIterator(NativeBlock45* a) => *(OdDbObjectIterator**) a;

  internal static unsafe OdDbObjectIterator* GetObjectIteratorCopy(NativeBlock45* a) => *(OdDbObjectIterator**) a;

  internal static unsafe OdDbAttributeDefinition* GetAttributeDefinition(UmberSlot* a) => *(OdDbAttributeDefinition**) a;

  internal static unsafe UmberSlot* SetAttributeDefinition(UmberSlot* a, OdRxObjectPtr* pObject)
  {
    *(long*) a = 0L;
    Module1.AssignAttributeDefinition(a, *(long*) pObject);
    return a;
  }

  internal static unsafe OdDbMText* GetMText(MTextRef* a) => *(OdDbMText**) a;

  internal static unsafe OdDbAttribute* GetAttribute(TundraSlot* a) => *(OdDbAttribute**) a;

  internal static unsafe TundraSlot* SetAttribute(TundraSlot* a, OdRxObjectPtr* pObject)
  {
    *(long*) a = 0L;
    Module1.AssignAttribute(a, *(long*) pObject);
    return a;
  }

  /// <summary>
  /// Forwards to the base audit-info teardown through a pointer cast.
  /// </summary>
  internal static unsafe void ReleaseAuditInfo(OdDbAuditInfo* a) => Module1.DestroyAuditInfo((OdAuditInfo*) a);

  /// <summary>
  /// The holder's field stores a GCHandle as a 64-bit value, which is turned back into a handle
  /// before its target is cast to AuditInfo. The result is null until SetAuditInfo has run, and the
  /// cast throws InvalidCastException if the target is another type.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe AuditInfo GetAuditInfo(AuditInfoHolder* a)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*) a));
    return (AuditInfo) handle.Target;
  }

  /// <summary>
  /// Replaces the target in place, so the handle value in the field stays the same and anything
  /// holding that value sees the new object.
  /// </summary>
  [DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe AuditInfoHolder* SetAuditInfo(AuditInfoHolder* a, AuditInfo t)
  {
    GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*) a));
    handle.Target = (object) t;
    return a;
  }

  /// <summary>
  /// Frees the handle and zeroes the field. After this, Get or Set on the same holder would pass a
  /// zero handle to FromIntPtr, which throws InvalidOperationException, so call this once per
  /// Alloc.
  /// </summary>
  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeAuditInfoHandle(AuditInfoHolder* a)
  {
    GCHandle.FromIntPtr(new IntPtr(*(long*) a)).Free();
    *(long*) a = 0L;
  }

  /// <summary>
  /// Must run before Get, Set or Free. It allocates a normal handle with a null target and stores
  /// it in the field; that handle keeps any target set later from being collected until Free runs.
  /// </summary>
  [SecuritySafeCritical]
  [DebuggerStepThrough]
  internal static unsafe AuditInfoHolder* AllocAuditInfoHandle(AuditInfoHolder* a)
  {
    IntPtr intPtr = (IntPtr) GCHandle.Alloc((object) null);
    *(long*) a = (long) intPtr;
    return a;
  }

  /// <summary>
  /// Reads the error's first int as its type.
  /// </summary>
  internal static unsafe OdDbBPTAuditError.BPTAuditErrorType GetBPTAuditErrorType(OdDbBPTAuditError* a)
  {
    return (OdDbBPTAuditError.BPTAuditErrorType) (*(int*) a);
  }

  /// <summary>
  /// Releases the buffer whose header sits 16 bytes below the data pointer; the array object itself
  /// is not freed.
  /// </summary>
  internal static unsafe void ReleaseBPTAuditErrorArray(NativeRecord41* a) => Module1.ReleaseBPTAuditErrorBuffer(*(long*) a - 16L);

  internal static unsafe OdDbBPTAuditError* GetBPTAuditErrorAt(NativeRecord41* a, uint index)
  {
    // Same check-then-unshare order as the point accessor. Elements are 24 bytes, so index 2 lies
    // 48 bytes in.
    Module1.CheckBPTAuditErrorIndex(a, index);
    Module1.CopyBPTAuditErrorBufferIfShared(a);
    return (OdDbBPTAuditError*) ((long) (index * 24UL) + *(long*) a);
  }

  internal static unsafe int* GetIntAt(Block54* a, uint index)
  {
    // Same check-then-unshare order before the address is computed.
    Module1.CheckIntIndex(a, index);
    Module1.CopyIntBufferIfShared(a);
    // Ints are 4 bytes each, so index 10 is 40 bytes past the data pointer.
    return (int*) ((long) (index * 4UL) + *(long*) a);
  }

  internal static unsafe void ReleaseBPTBuffer(NativeRecord41.Buffer* a) => Module1.IncrementRefCount((OdRefCounter*) a);

  /// <summary>
  /// Steps back 16 bytes from the data pointer to the buffer header; the copy variant below
  /// computes the same address.
  /// </summary>
  internal static unsafe NativeRecord41.Buffer* GetBPTBuffer(NativeRecord41* a) => (NativeRecord41.Buffer*) (*(long*) a - 16L);

  internal static unsafe NativeRecord41.Buffer* GetBPTBufferCopy(NativeRecord41* a) => (NativeRecord41.Buffer*) (*(long*) a - 16L);

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsBPTShared(NativeRecord41* a)
  {
    // The buffer counts as shared only when its header count exceeds 1; a count of exactly 1
    // returns false.
    return Module1.GetRefCount(*(long*) a - 16L) > 1 ? (byte) 1 != 0 : (byte) 0 != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool AlwaysFalse2() => false;

  internal static unsafe OdDbBPTAuditError* ToBPTAuditError(OdDbBPTAuditError* _Arg) => _Arg;

  /// <summary>
  /// Forwards to AssignBPTAuditError; the insert variant below calls ConstructBPTAuditError on the
  /// slot instead.
  /// </summary>
  internal static unsafe void SetBPTAuditErrorElement(OdDbBPTAuditError* pElement, OdDbBPTAuditError* value)
  {
    Module1.AssignBPTAuditError(pElement, value);
  }

  internal static unsafe void InsertBPTAuditErrorElement(OdDbBPTAuditError* pElement, OdDbBPTAuditError* value)
  {
    Module1.ConstructBPTAuditError(pElement, value);
  }

  internal static unsafe OdDbParameterInterface* GetParameterInterface(NativeBlock542* a) => *(OdDbParameterInterface**) a;

  /// <summary>
  /// Same shape as ReleasePoint3dArray: the header 16 bytes below the data pointer is released, and
  /// bit 1 also deletes the 8-byte array object.
  /// </summary>
  internal static unsafe void* ReleaseBlockBuffer(Block32* a, uint A_0)
  {
    Module1.ReleaseBlockBufferHeader(*(long*) a - 16L);
    if (((int) A_0 & 1) != 0)
    {
      Module1.delete((void*) a, 8UL);
    }
    return (void*) a;
  }

  /// <summary>
  /// Releases only the header and leaves the array object in place.
  /// </summary>
  internal static unsafe void DestroyBlockBuffer(Block32* a) => Module1.ReleaseBlockBufferHeader(*(long*) a - 16L);

  internal static unsafe OdDbBlockReference* GetBlockReference(ZinniaSlot* a) => *(OdDbBlockReference**) a;

  /// <summary>
  /// Zeroes the slot, then assigns the pointer taken from the first field of pObject.
  /// </summary>
  internal static unsafe ZinniaSlot* SetBlockReference(ZinniaSlot* a, OdRxObjectPtr* pObject)
  {
    *(long*) a = 0L;
    Module1.AssignBlockReference(a, *(long*) pObject);
    return a;
  }

  internal static unsafe OdDbBlockTableRecord* GetBlockTableRecord(CometSlot* a) => *(OdDbBlockTableRecord**) a;

  internal static unsafe void ReleaseBlockBufferData(Block32.Buffer* a) => Module1.IncrementRefCount((OdRefCounter*) a);

  /// <summary>
  /// Returns the header address, 16 bytes below the data pointer.
  /// </summary>
  internal static unsafe Block32.Buffer* GetBlockBufferData(Block32* a) => (Block32.Buffer*) (*(long*) a - 16L);
}
