/*
 * Connects native geometry objects to managed code through raw pointers. Each Wrap method
 * allocates a 32-byte block with @new and passes it, with the native pointer and an ownership
 * flag, to a routine chosen by the type. It returns the result as NativeObjectBase* or IntPtr. Get
 * methods read a native address from a handle's first eight bytes, and Release methods pass the
 * handle itself on. Delete methods run one routine on the object and then free its storage
 * according to bit flags, while Free methods run that routine only. Buffer helpers work on a
 * header 16 bytes before a record's data pointer, and the PlacementNew and Pass/Forward/Return
 * helpers hand back the pointer they get.
 */
using System;

internal partial class Module1
{
    unsafe internal static NativeObjectBase* WrapPosition3d(OdGePosition3d* pT, bool bOwner)
    {
        // The size 32 appears both here and in the delete call in the finally block. The two must
        // stay equal, so a change to the wrapper size has to be made in both places.
        var memory = (NativeRecord21*)@new((ulong)32);
        // Both branches set this flag right after their assignment, so it stays false only when
        // afus throws. The finally block relies on this to tell a failed construction from a
        // normal exit.
        bool constructed = false;
        NativeRecord21* wrapper;
        try
        {
            // A null block from @new is not treated as an error here. The method skips afus and
            // returns a null wrapper to the caller.
            if (memory != null)
            {
                wrapper = afus(memory, (OdGePosition3d*)pT, bOwner);
                constructed = true;
            }
            else
            {
                wrapper = (NativeRecord21*)0L;
                // Setting the flag on the null path too keeps the finally block from passing a
                // null block to delete.
                constructed = true;
            }
        }
        finally
        {
            // This branch runs only when afus threw. The 32-byte block goes back to delete, and
            // the exception keeps propagating, so the partly built block is not left allocated and
            // the caller sees the exception afus raised.
            if (!constructed)
            {
                delete((void*)memory, (ulong)32);
            }
        }

        return (NativeObjectBase*)wrapper;
    }

    /// <summary>
    /// Reads the record's first field as a byte pointer to the element data and steps back 16 bytes
    /// to reach the header handed to afua. For example, a data pointer at address 0x1010 gives a
    /// header at 0x1000. The record must hold a valid data pointer, since it is dereferenced
    /// directly.
    /// </summary>
    unsafe internal static void ReleaseHandle(NativeRecord76* array)
    {
        afua((NativeRecord76.Buffer*)(*(byte**)array - 16));
    }

    /// <summary>
    /// Returns _Val as given; nothing is dereferenced or copied.
    /// </summary>
    unsafe internal static OdGeEntity3d** PassEntityPointer(OdGeEntity3d** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Hands _Arg back unchanged, the same as PassEntityPointer.
    /// </summary>
    unsafe internal static OdGeEntity3d** ForwardEntityPointer(OdGeEntity3d** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Unlike ReleaseHandle, this takes the header itself, so no 16-byte step back is applied
    /// before aodr receives it as OdRefCounter.
    /// </summary>
    unsafe internal static void ReleaseRefCounter(NativeRecord76.Buffer* _Arg)
    {
        aodr((OdRefCounter*)_Arg);
    }

    /// <summary>
    /// Steps back 16 bytes from the record's data pointer to the header, as ReleaseHandle does. It
    /// reports true only when aodq, given that header as OdRefCounter, returns more than 1. A
    /// result of 1 gives false, 2 or more gives true, and 0 also gives false.
    /// </summary>
    unsafe internal static bool IsBufferShared(NativeRecord76* bufPrev)
    {
        return aodq((OdRefCounter*)(*(byte**)bufPrev - 16)) > 1;
    }

    /// <summary>
    /// Computes the same header address as ReleaseHandle and IsBufferShared but calls nothing on
    /// it. The returned type matches the parameter of ReleaseRefCounter, which takes a header
    /// directly.
    /// </summary>
    unsafe internal static NativeRecord76.Buffer* GetBufferHeader(NativeRecord76* bufPrev)
    {
        return (NativeRecord76.Buffer*)(*(byte**)bufPrev - 16);
    }

    /// <summary>
    /// Reads the handle's first eight bytes as a 64-bit address and casts it to the native type;
    /// the + 0 means the address is stored at offset zero. The handle must be non-null, and a
    /// handle whose first field is zero yields a null pointer.
    /// </summary>
    unsafe internal static OdGeCurveBoundary* GetCurveBoundary(CurveBoundaryHandle* handle)
    {
        return (OdGeCurveBoundary*)(*(long*)(handle) + 0);
    }

    /// <summary>
    /// afvf receives the handle itself, not the native address that GetCurveBoundary reads out of
    /// it.
    /// </summary>
    unsafe internal static void DisposeCurveBoundaryHandle(CurveBoundaryHandle* handle)
    {
        afvf(handle);
    }

    /// <summary>
    /// Uses the same offset-zero read as GetCurveBoundary, typed as OdGePosition3d*.
    /// </summary>
    unsafe internal static OdGePosition3d* GetPosition3d(Position3dHandle* handle)
    {
        return (OdGePosition3d*)(*(long*)(handle) + 0);
    }

    unsafe internal static void DisposePosition3dHandle(Position3dHandle* handle)
    {
        afvh(handle);
    }

    /// <summary>
    /// Returns exactly the address GetBufferHeader returns for the same record. The 16-byte offset
    /// is written separately in ReleaseHandle, IsBufferShared, GetBufferHeader and here, so a
    /// change to it must be made in all four places.
    /// </summary>
    unsafe internal static NativeRecord76.Buffer* GetBufferBlock(NativeRecord76* bufPrev)
    {
        return (NativeRecord76.Buffer*)(*(byte**)bufPrev - 16);
    }

    /// <summary>
    /// Returns a constant true without checking anything, so a caller that branches on it always
    /// takes the supported path.
    /// </summary>
    internal static bool IsSupported()
    {
        return true;
    }

    unsafe internal static void ReleaseEntityArray(OdGeEntity3d** _Ptr, uint _Count)
    {
    }

    /// <summary>
    /// Calls aqyr on the object first, then frees the storage with delete at size 48 only when bit
    /// 0 (value 1) of flags is set. Unlike most Delete methods here, bit 2 (value 4) is not read
    /// and odrxFree is never used. The pointer is returned in every case, so after a call with bit
    /// 0 set the result points to freed memory.
    /// </summary>
    unsafe internal static void* DeleteCurveBoundary(OdGeCurveBoundary* entity, uint flags)
    {
        aqyr(entity);
        // For example, flags 1 or 5 free the 48-byte block, while 0 or 4 leave it allocated after
        // aqyr has run.
        if ((flags & 1) != 0)
        {
            delete((void*)entity, (ulong)48);
        }

        return (void*)entity;
    }

    /// <summary>
    /// Runs apgp on the object viewed as OdGeEntity3d, then uses two flag bits to decide whether
    /// and how the storage is freed.
    /// </summary>
    unsafe internal static void* DeletePosition3d(OdGePosition3d* entity, uint flags)
    {
        apgp((OdGeEntity3d*)entity);
        // Bit 0 decides whether memory is freed at all, and bit 2 only picks the routine. Worked
        // cases: flags 0 frees nothing, 1 calls odrxFree, 5 calls delete with size 8, and 4 frees
        // nothing because bit 0 is clear.
        if ((flags & 1) != 0)
        {
            // Freeing a block with a routine other than the one that allocated it is undefined
            // behaviour. Bit 2 must therefore reflect how entity was allocated.
            if ((flags & 4) == 0)
            {
                odrxFree((void*)entity);
            }
            else
            {
                delete((void*)entity, (ulong)8);
            }
        }

        // The result equals entity. When bit 0 was set, it refers to memory that has already been
        // released.
        return (void*)entity;
    }

    /// <summary>
    /// Identity on an entity pointer, like PassEntityPointer and ForwardEntityPointer.
    /// </summary>
    unsafe internal static OdGeEntity3d** ReturnEntityPointer(OdGeEntity3d** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Allocates nothing and returns _Where as given. _Size and the tag are ignored, so the tag's
    /// only effect is to select this overload by type. Every PlacementNew overload in this class
    /// has this same body.
    /// </summary>
    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag01.__clr_placement_new_t tag)
    {
        return _Where;
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag02.__clr_placement_new_t tag)
    {
        return _Where;
    }

    unsafe internal static IntPtr WrapCurveCurveInt2d(OdGeCurveCurveInt2d* pT, bool bOwner)
    {
        var memory = (OpaqueRecord32Q*)@new((ulong)32);
        bool constructed = false;
        OpaqueRecord32Q* wrapper;
        try
        {
            if (memory != null)
            {
                // pT and bOwner pass through unchanged; the cast of pT to its own type changes
                // nothing.
                wrapper = afvw(memory, (OdGeCurveCurveInt2d*)pT, bOwner);
                constructed = true;
            }
            else
            {
                wrapper = (OpaqueRecord32Q*)0L;
                constructed = true;
            }
        }
        finally
        {
            // Only a throw from afvw leaves constructed false at this point.
            if (!constructed)
            {
                delete((void*)memory, (ulong)32);
            }
        }

        return (IntPtr)(void*)wrapper;
    }

    /// <summary>
    /// Reads the address from the handle's first eight bytes, as the other Get methods do.
    /// </summary>
    unsafe internal static OdGeCurveCurveInt2d* GetCurveCurveInt2d(CurveCurveInt2dHandle* handle)
    {
        return (OdGeCurveCurveInt2d*)(*(long*)(handle) + 0);
    }

    unsafe internal static void ReleaseCurveCurveInt2dHandle(CurveCurveInt2dHandle* handle)
    {
        afwa(handle);
    }

    /// <summary>
    /// Frees storage by the same flag rules as DeletePosition3d, but the first call is aowe on the
    /// object viewed as OdGeEntity2d, as for every 2d type in this class.
    /// </summary>
    unsafe internal static void* DeleteCurveCurveInt2d(OdGeCurveCurveInt2d* entity, uint flags)
    {
        aowe((OdGeEntity2d*)entity);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                odrxFree((void*)entity);
            }
            else
            {
                delete((void*)entity, (ulong)8);
            }
        }

        return (void*)entity;
    }

    /// <summary>
    /// Runs only the aowe step of DeleteCurveCurveInt2d and never frees the storage, which matches
    /// that method called with flags 0.
    /// </summary>
    unsafe internal static void FreeCurveCurveInt2d(OdGeCurveCurveInt2d* entity)
    {
        aowe((OdGeEntity2d*)entity);
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag03.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Builds through afwj into an OpaqueRecord32R block. Otherwise the sequence and the null
    /// result match WrapCurveCurveInt2d.
    /// </summary>
    unsafe internal static IntPtr WrapCurveCurveInt3d(OdGeCurveCurveInt3d* pT, bool bOwner)
    {
        var memory = (OpaqueRecord32R*)@new((ulong)32);
        bool constructed = false;
        OpaqueRecord32R* wrapper;
        try
        {
            if (memory != null)
            {
                wrapper = afwj(memory, (OdGeCurveCurveInt3d*)pT, bOwner);
                constructed = true;
            }
            else
            {
                wrapper = (OpaqueRecord32R*)0L;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)memory, (ulong)32);
            }
        }

        return (IntPtr)(void*)wrapper;
    }

    unsafe internal static OdGeCurveCurveInt3d* GetCurveCurveInt3d(CurveCurveInt3dHandle* handle)
    {
        return (OdGeCurveCurveInt3d*)(*(long*)(handle) + 0);
    }

    unsafe internal static void ReleaseCurveCurveInt3dHandle(CurveCurveInt3dHandle* handle)
    {
        afwn(handle);
    }

    /// <summary>
    /// As a 3d type, this runs apgp through OdGeEntity3d rather than aowe. The flag cases follow
    /// DeletePosition3d.
    /// </summary>
    unsafe internal static void* DeleteCurveCurveInt3d(OdGeCurveCurveInt3d* entity, uint flags)
    {
        apgp((OdGeEntity3d*)entity);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                odrxFree((void*)entity);
            }
            else
            {
                delete((void*)entity, (ulong)8);
            }
        }

        return (void*)entity;
    }

    /// <summary>
    /// Equivalent to DeleteCurveCurveInt3d with flags 0: apgp runs and the storage stays allocated.
    /// </summary>
    unsafe internal static void FreeCurveCurveInt3d(OdGeCurveCurveInt3d* entity)
    {
        apgp((OdGeEntity3d*)entity);
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag04.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// afww builds the wrapper into an OpaqueRecord32S block. The 32-byte size appears twice here,
    /// as in every Wrap method, and both occurrences must change together.
    /// </summary>
    unsafe internal static IntPtr WrapCylinder(OdGeCylinder* pT, bool bOwner)
    {
        var memory = (OpaqueRecord32S*)@new((ulong)32);
        bool constructed = false;
        OpaqueRecord32S* wrapper;
        try
        {
            if (memory != null)
            {
                wrapper = afww(memory, (OdGeCylinder*)pT, bOwner);
                constructed = true;
            }
            else
            {
                wrapper = (OpaqueRecord32S*)0L;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)memory, (ulong)32);
            }
        }

        return (IntPtr)(void*)wrapper;
    }

    /// <summary>
    /// Offset-zero read of the handle, typed as OdGeCylinder*.
    /// </summary>
    unsafe internal static OdGeCylinder* GetCylinder(CylinderHandle* handle)
    {
        return (OdGeCylinder*)(*(long*)(handle) + 0);
    }

    unsafe internal static void ReleaseCylinderHandle(CylinderHandle* handle)
    {
        afxa(handle);
    }

    /// <summary>
    /// Takes the apgp path shared with the other OdGeEntity3d casts. With flags 1 the entity goes
    /// to odrxFree, and with flags 5 it goes to delete with size 8.
    /// </summary>
    unsafe internal static void* DeleteCylinder(OdGeCylinder* entity, uint flags)
    {
        apgp((OdGeEntity3d*)entity);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                odrxFree((void*)entity);
            }
            else
            {
                delete((void*)entity, (ulong)8);
            }
        }

        return (void*)entity;
    }

    /// <summary>
    /// apgp only; the storage is not freed.
    /// </summary>
    unsafe internal static void FreeCylinder(OdGeCylinder* entity)
    {
        apgp((OdGeEntity3d*)entity);
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag05.__clr_placement_new_t tag)
    {
        return _Where;
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag06.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// afxh builds the wrapper into an OpaqueRecord32T block. A throw from afxh releases the block
    /// before the exception leaves the method.
    /// </summary>
    unsafe internal static IntPtr WrapEllipArc2d(OdGeEllipArc2d* pT, bool bOwner)
    {
        var memory = (OpaqueRecord32T*)@new((ulong)32);
        bool constructed = false;
        OpaqueRecord32T* wrapper;
        try
        {
            if (memory != null)
            {
                wrapper = afxh(memory, (OdGeEllipArc2d*)pT, bOwner);
                constructed = true;
            }
            else
            {
                wrapper = (OpaqueRecord32T*)0L;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)memory, (ulong)32);
            }
        }

        return (IntPtr)(void*)wrapper;
    }

    unsafe internal static void ReleaseEllipArc2dHandle(EllipArc2dHandle* handle)
    {
        afxk(handle);
    }

    /// <summary>
    /// This is a 2d type, so aowe comes first rather than apgp. Flags 5 send the entity to delete
    /// with size 8, and flags 1 send it to odrxFree.
    /// </summary>
    unsafe internal static void* DeleteEllipArc2d(OdGeEllipArc2d* entity, uint flags)
    {
        aowe((OdGeEntity2d*)entity);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                odrxFree((void*)entity);
            }
            else
            {
                delete((void*)entity, (ulong)8);
            }
        }

        return (void*)entity;
    }

    unsafe internal static void FreeEllipArc2d(OdGeEllipArc2d* entity)
    {
        aowe((OdGeEntity2d*)entity);
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag07.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Uses afxr with an OpaqueRecord32U block. Apart from the building call and the record type,
    /// it matches WrapEllipArc2d.
    /// </summary>
    unsafe internal static IntPtr WrapEllipArc3d(OdGeEllipArc3d* pT, bool bOwner)
    {
        var memory = (OpaqueRecord32U*)@new((ulong)32);
        bool constructed = false;
        OpaqueRecord32U* wrapper;
        try
        {
            if (memory != null)
            {
                wrapper = afxr(memory, (OdGeEllipArc3d*)pT, bOwner);
                constructed = true;
            }
            else
            {
                wrapper = (OpaqueRecord32U*)0L;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)memory, (ulong)32);
            }
        }

        return (IntPtr)(void*)wrapper;
    }

    unsafe internal static void ReleaseEllipArc3dHandle(EllipArc3dHandle* handle)
    {
        afxu(handle);
    }

    /// <summary>
    /// Unlike DeleteEllipArc2d, apgp runs first. The freeing rules are the same.
    /// </summary>
    unsafe internal static void* DeleteEllipArc3d(OdGeEllipArc3d* entity, uint flags)
    {
        apgp((OdGeEntity3d*)entity);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                odrxFree((void*)entity);
            }
            else
            {
                delete((void*)entity, (ulong)8);
            }
        }

        return (void*)entity;
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag08.__clr_placement_new_t tag)
    {
        return _Where;
    }

    unsafe internal static IntPtr WrapEllipCone(OdGeEllipCone* pT, bool bOwner)
    {
        var memory = (OpaqueRecord32V*)@new((ulong)32);
        bool constructed = false;
        OpaqueRecord32V* wrapper;
        try
        {
            if (memory != null)
            {
                wrapper = afyc(memory, (OdGeEllipCone*)pT, bOwner);
                constructed = true;
            }
            else
            {
                wrapper = (OpaqueRecord32V*)0L;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)memory, (ulong)32);
            }
        }

        return (IntPtr)(void*)wrapper;
    }

    /// <summary>
    /// Offset-zero read of the handle, typed as OdGeEllipCone*.
    /// </summary>
    unsafe internal static OdGeEllipCone* GetEllipCone(EllipConeHandle* handle)
    {
        return (OdGeEllipCone*)(*(long*)(handle) + 0);
    }

    unsafe internal static void ReleaseEllipConeHandle(EllipConeHandle* handle)
    {
        afyg(handle);
    }

    /// <summary>
    /// Returns entity even when the flags caused it to be freed.
    /// </summary>
    unsafe internal static void* DeleteEllipCone(OdGeEllipCone* entity, uint flags)
    {
        apgp((OdGeEntity3d*)entity);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                odrxFree((void*)entity);
            }
            else
            {
                delete((void*)entity, (ulong)8);
            }
        }

        return (void*)entity;
    }

    unsafe internal static void FreeEllipCone(OdGeEllipCone* entity)
    {
        apgp((OdGeEntity3d*)entity);
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag09.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// afyp builds the wrapper into an OpaqueRecord32W block, with the same null and throw handling
    /// as the other Wrap methods.
    /// </summary>
    unsafe internal static IntPtr WrapEllipCylinder(OdGeEllipCylinder* pT, bool bOwner)
    {
        var memory = (OpaqueRecord32W*)@new((ulong)32);
        bool constructed = false;
        OpaqueRecord32W* wrapper;
        try
        {
            if (memory != null)
            {
                wrapper = afyp(memory, (OdGeEllipCylinder*)pT, bOwner);
                constructed = true;
            }
            else
            {
                wrapper = (OpaqueRecord32W*)0L;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)memory, (ulong)32);
            }
        }

        return (IntPtr)(void*)wrapper;
    }

    unsafe internal static OdGeEllipCylinder* GetEllipCylinder(EllipCylinderHandle* handle)
    {
        return (OdGeEllipCylinder*)(*(long*)(handle) + 0);
    }

    unsafe internal static void ReleaseEllipCylinderHandle(EllipCylinderHandle* handle)
    {
        afyt(handle);
    }

    /// <summary>
    /// Runs apgp and then frees by bits 0 and 2, as DeletePosition3d does.
    /// </summary>
    unsafe internal static void* DeleteEllipCylinder(OdGeEllipCylinder* entity, uint flags)
    {
        apgp((OdGeEntity3d*)entity);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                odrxFree((void*)entity);
            }
            else
            {
                delete((void*)entity, (ulong)8);
            }
        }

        return (void*)entity;
    }

    unsafe internal static void FreeEllipCylinder(OdGeEllipCylinder* entity)
    {
        apgp((OdGeEntity3d*)entity);
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag10.__clr_placement_new_t tag)
    {
        return _Where;
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag11.__clr_placement_new_t tag)
    {
        return _Where;
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag12.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Runs apgp only; DeleteExternalSurface with flags 0 has the same effect.
    /// </summary>
    unsafe internal static void FreeExternalSurface(OdGeExternalSurface* entity)
    {
        apgp((OdGeEntity3d*)entity);
    }

    /// <summary>
    /// afzi builds the wrapper into an OpaqueRecord32Z block and the result is returned as IntPtr.
    /// </summary>
    unsafe internal static IntPtr WrapExternalBoundedSurface(OdGeExternalBoundedSurface* pT, bool bOwner)
    {
        var memory = (OpaqueRecord32Z*)@new((ulong)32);
        bool constructed = false;
        OpaqueRecord32Z* wrapper;
        try
        {
            if (memory != null)
            {
                wrapper = afzi(memory, (OdGeExternalBoundedSurface*)pT, bOwner);
                constructed = true;
            }
            else
            {
                wrapper = (OpaqueRecord32Z*)0L;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)memory, (ulong)32);
            }
        }

        return (IntPtr)(void*)wrapper;
    }

    /// <summary>
    /// Uses afzh and an OpaqueRecord32AC block exactly as WrapExternalSurfaceIntPtr does. The two
    /// differ only in returning NativeObjectBase* instead of IntPtr, so a change to the building
    /// step belongs in both.
    /// </summary>
    unsafe internal static NativeObjectBase* WrapExternalSurface(OdGeExternalSurface* pT, bool bOwner)
    {
        var memory = (OpaqueRecord32AC*)@new((ulong)32);
        bool constructed = false;
        OpaqueRecord32AC* wrapper;
        try
        {
            if (memory != null)
            {
                wrapper = afzh(memory, (OdGeExternalSurface*)pT, bOwner);
                constructed = true;
            }
            else
            {
                wrapper = (OpaqueRecord32AC*)0L;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)memory, (ulong)32);
            }
        }

        return (NativeObjectBase*)wrapper;
    }

    /// <summary>
    /// Offset-zero read of the handle, typed as OdGeExternalBoundedSurface*.
    /// </summary>
    unsafe internal static OdGeExternalBoundedSurface* GetExternalBoundedSurface(ExternalBoundedSurfaceHandle* handle)
    {
        return (OdGeExternalBoundedSurface*)(*(long*)(handle) + 0);
    }

    unsafe internal static void ReleaseExternalBoundedSurfaceHandle(ExternalBoundedSurfaceHandle* handle)
    {
        afzq(handle);
    }

    unsafe internal static void ReleaseExternalSurfaceHandle(ExternalSurfaceHandle* handle)
    {
        afzu(handle);
    }

    /// <summary>
    /// apgp first, then bit 0 decides whether to free and bit 2 picks delete with size 8 over
    /// odrxFree.
    /// </summary>
    unsafe internal static void* DeleteExternalBoundedSurface(OdGeExternalBoundedSurface* entity, uint flags)
    {
        apgp((OdGeEntity3d*)entity);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                odrxFree((void*)entity);
            }
            else
            {
                delete((void*)entity, (ulong)8);
            }
        }

        return (void*)entity;
    }

    /// <summary>
    /// Same as DeleteExternalBoundedSurface with flags 0.
    /// </summary>
    unsafe internal static void FreeExternalBoundedSurface(OdGeExternalBoundedSurface* entity)
    {
        apgp((OdGeEntity3d*)entity);
    }

    /// <summary>
    /// Follows the same steps as DeleteExternalBoundedSurface. Flags 4 alone free nothing because
    /// bit 0 is clear.
    /// </summary>
    unsafe internal static void* DeleteExternalSurface(OdGeExternalSurface* entity, uint flags)
    {
        apgp((OdGeEntity3d*)entity);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                odrxFree((void*)entity);
            }
            else
            {
                delete((void*)entity, (ulong)8);
            }
        }

        return (void*)entity;
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag13.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// 2d type: aowe only, with no freeing.
    /// </summary>
    unsafe internal static void FreeNurbCurve2d(OdGeNurbCurve2d* entity)
    {
        aowe((OdGeEntity2d*)entity);
    }

    /// <summary>
    /// agad builds the wrapper into an OpaqueRecord32AA block.
    /// </summary>
    unsafe internal static IntPtr WrapExternalCurve2d(OdGeExternalCurve2d* pT, bool bOwner)
    {
        var memory = (OpaqueRecord32AA*)@new((ulong)32);
        bool constructed = false;
        OpaqueRecord32AA* wrapper;
        try
        {
            if (memory != null)
            {
                wrapper = agad(memory, (OdGeExternalCurve2d*)pT, bOwner);
                constructed = true;
            }
            else
            {
                wrapper = (OpaqueRecord32AA*)0L;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)memory, (ulong)32);
            }
        }

        return (IntPtr)(void*)wrapper;
    }

    /// <summary>
    /// Hands pT to agag without a cast. WrapNurbCurve2dIntPtr repeats this body with an IntPtr
    /// result, so the two must be changed together.
    /// </summary>
    unsafe internal static NativeObjectBase* WrapNurbCurve2d(OdGeNurbCurve2d* pT, bool bOwner)
    {
        var memory = (NativeRecord05*)@new((ulong)32);
        bool constructed = false;
        NativeRecord05* wrapper;
        try
        {
            if (memory != null)
            {
                wrapper = agag(memory, pT, bOwner);
                constructed = true;
            }
            else
            {
                wrapper = (NativeRecord05*)0L;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)memory, (ulong)32);
            }
        }

        return (NativeObjectBase*)wrapper;
    }

    unsafe internal static void ReleaseCurve2dHandle(Curve2dHandle* handle)
    {
        agaj(handle);
    }

    unsafe internal static void ReleaseNurbCurve2dHandle(NurbCurve2dHandle* handle)
    {
        agal(handle);
    }

    /// <summary>
    /// aowe first, then freeing by bits 0 and 2 as in DeleteCurveCurveInt2d.
    /// </summary>
    unsafe internal static void* DeleteExternalCurve2d(OdGeExternalCurve2d* entity, uint flags)
    {
        aowe((OdGeEntity2d*)entity);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                odrxFree((void*)entity);
            }
            else
            {
                delete((void*)entity, (ulong)8);
            }
        }

        return (void*)entity;
    }

    /// <summary>
    /// Same steps as DeleteExternalCurve2d. Flags 0 leave the curve allocated after aowe.
    /// </summary>
    unsafe internal static void* DeleteNurbCurve2d(OdGeNurbCurve2d* entity, uint flags)
    {
        aowe((OdGeEntity2d*)entity);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                odrxFree((void*)entity);
            }
            else
            {
                delete((void*)entity, (ulong)8);
            }
        }

        return (void*)entity;
    }

    unsafe internal static void FreeExternalCurve2d(OdGeExternalCurve2d* entity)
    {
        aowe((OdGeEntity2d*)entity);
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag14.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// agat builds the wrapper into an OpaqueRecord32AB block.
    /// </summary>
    unsafe internal static IntPtr WrapExternalCurve3d(OdGeExternalCurve3d* pT, bool bOwner)
    {
        var memory = (OpaqueRecord32AB*)@new((ulong)32);
        bool constructed = false;
        OpaqueRecord32AB* wrapper;
        try
        {
            if (memory != null)
            {
                wrapper = agat(memory, (OdGeExternalCurve3d*)pT, bOwner);
                constructed = true;
            }
            else
            {
                wrapper = (OpaqueRecord32AB*)0L;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)memory, (ulong)32);
            }
        }

        return (IntPtr)(void*)wrapper;
    }

    unsafe internal static void ReleaseExternalCurve3dHandle(ExternalCurve3dHandle* handle)
    {
        agaw(handle);
    }

    /// <summary>
    /// apgp first, then bit 0 and bit 2 choose among no freeing, odrxFree and delete with size 8.
    /// </summary>
    unsafe internal static void* DeleteExternalCurve3d(OdGeExternalCurve3d* entity, uint flags)
    {
        apgp((OdGeEntity3d*)entity);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                odrxFree((void*)entity);
            }
            else
            {
                delete((void*)entity, (ulong)8);
            }
        }

        return (void*)entity;
    }

    unsafe internal static void FreeExternalCurve3d(OdGeExternalCurve3d* entity)
    {
        apgp((OdGeEntity3d*)entity);
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag15.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Same building call and block type as WrapExternalSurface; the value is the same but typed as
    /// IntPtr.
    /// </summary>
    unsafe internal static IntPtr WrapExternalSurfaceIntPtr(OdGeExternalSurface* pT, bool bOwner)
    {
        var memory = (OpaqueRecord32AC*)@new((ulong)32);
        bool constructed = false;
        OpaqueRecord32AC* wrapper;
        try
        {
            if (memory != null)
            {
                wrapper = afzh(memory, (OdGeExternalSurface*)pT, bOwner);
                constructed = true;
            }
            else
            {
                wrapper = (OpaqueRecord32AC*)0L;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)memory, (ulong)32);
            }
        }

        return (IntPtr)(void*)wrapper;
    }

    /// <summary>
    /// Reads the address stored at offset zero of a handle of the kind ReleaseExternalSurfaceHandle
    /// takes.
    /// </summary>
    unsafe internal static OdGeExternalSurface* GetExternalSurface(ExternalSurfaceHandle* handle)
    {
        return (OdGeExternalSurface*)(*(long*)(handle) + 0);
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag16.__clr_placement_new_t tag)
    {
        return _Where;
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag17.__clr_placement_new_t tag)
    {
        return _Where;
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag18.__clr_placement_new_t tag)
    {
        return _Where;
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag19.__clr_placement_new_t tag)
    {
        return _Where;
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag20.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Calls arfu, then frees with delete at size 16 only when bit 0 of flags is set. As in
    /// DeleteCurveBoundary, bit 2 is not read, so flags 4 free nothing and flags 5 free the same
    /// way as flags 1.
    /// </summary>
    unsafe internal static void* DeleteKnotVector(OdGeKnotVector* knots, uint flags)
    {
        arfu(knots);
        if ((flags & 1) != 0)
        {
            delete((void*)knots, (ulong)16);
        }

        return (void*)knots;
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag21.__clr_placement_new_t tag)
    {
        return _Where;
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag22.__clr_placement_new_t tag)
    {
        return _Where;
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag23.__clr_placement_new_t tag)
    {
        return _Where;
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag24.__clr_placement_new_t tag)
    {
        return _Where;
    }

    unsafe internal static NativeObjectBase* WrapLinearEnt2d(OdGeLinearEnt2d* pT, bool bOwner)
    {
        var memory = (NativeRecord03*)@new((ulong)32);
        bool constructed = false;
        NativeRecord03* wrapper;
        try
        {
            if (memory != null)
            {
                wrapper = agbo(memory, pT, bOwner);
                constructed = true;
            }
            else
            {
                wrapper = (NativeRecord03*)0L;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)memory, (ulong)32);
            }
        }

        return (NativeObjectBase*)wrapper;
    }

    /// <summary>
    /// Offset-zero read of the handle, typed as OdGeRay2d*.
    /// </summary>
    unsafe internal static OdGeRay2d* GetRay2d(Ray2dHandle* handle)
    {
        return (OdGeRay2d*)(*(long*)(handle) + 0);
    }

    unsafe internal static void ReleaseLinearEnt2dHandle(LinearEnt2dHandle* handle)
    {
        agbr(handle);
    }

    /// <summary>
    /// 2d type, so aowe runs before any freeing. The result is entity whatever the flags.
    /// </summary>
    unsafe internal static void* DeleteLinearEnt2d(OdGeLinearEnt2d* entity, uint flags)
    {
        aowe((OdGeEntity2d*)entity);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                odrxFree((void*)entity);
            }
            else
            {
                delete((void*)entity, (ulong)8);
            }
        }

        return (void*)entity;
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag25.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// agcc builds a NativeRecord23 wrapper, returned as IntPtr.
    /// </summary>
    unsafe internal static IntPtr WrapRay3d(OdGeRay3d* pT, bool bOwner)
    {
        var memory = (NativeRecord23*)@new((ulong)32);
        bool constructed = false;
        NativeRecord23* wrapper;
        try
        {
            if (memory != null)
            {
                wrapper = agcc(memory, (OdGeRay3d*)pT, bOwner);
                constructed = true;
            }
            else
            {
                wrapper = (NativeRecord23*)0L;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)memory, (ulong)32);
            }
        }

        return (IntPtr)(void*)wrapper;
    }

    /// <summary>
    /// agcg builds a NativeRecord04 wrapper, returned as NativeObjectBase* like WrapLinearEnt2d.
    /// </summary>
    unsafe internal static NativeObjectBase* WrapLinearEnt3d(OdGeLinearEnt3d* pT, bool bOwner)
    {
        var memory = (NativeRecord04*)@new((ulong)32);
        bool constructed = false;
        NativeRecord04* wrapper;
        try
        {
            if (memory != null)
            {
                wrapper = agcg(memory, pT, bOwner);
                constructed = true;
            }
            else
            {
                wrapper = (NativeRecord04*)0L;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)memory, (ulong)32);
            }
        }

        return (NativeObjectBase*)wrapper;
    }

    unsafe internal static OdGeRay3d* GetRay3d(Ray3dHandle* handle)
    {
        return (OdGeRay3d*)(*(long*)(handle) + 0);
    }

    unsafe internal static void ReleaseRay3dHandle(Ray3dHandle* handle)
    {
        agcj(handle);
    }

    unsafe internal static void ReleaseLinearEnt3dHandle(LinearEnt3dHandle* handle)
    {
        agcl(handle);
    }

    /// <summary>
    /// apgp first. For flags 1 the storage goes to odrxFree, and for flags 5 to delete with size 8.
    /// </summary>
    unsafe internal static void* DeleteRay3d(OdGeRay3d* entity, uint flags)
    {
        apgp((OdGeEntity3d*)entity);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                odrxFree((void*)entity);
            }
            else
            {
                delete((void*)entity, (ulong)8);
            }
        }

        return (void*)entity;
    }

    /// <summary>
    /// Same flag handling as DeleteRay3d.
    /// </summary>
    unsafe internal static void* DeleteLinearEnt3d(OdGeLinearEnt3d* entity, uint flags)
    {
        apgp((OdGeEntity3d*)entity);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                odrxFree((void*)entity);
            }
            else
            {
                delete((void*)entity, (ulong)8);
            }
        }

        return (void*)entity;
    }

    /// <summary>
    /// apgp only; equivalent to DeleteRay3d with flags 0.
    /// </summary>
    unsafe internal static void FreeRay3d(OdGeRay3d* entity)
    {
        apgp((OdGeEntity3d*)entity);
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag26.__clr_placement_new_t tag)
    {
        return _Where;
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag27.__clr_placement_new_t tag)
    {
        return _Where;
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag28.__clr_placement_new_t tag)
    {
        return _Where;
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag29.__clr_placement_new_t tag)
    {
        return _Where;
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag30.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Same body as WrapNurbCurve2d, built through agag into a NativeRecord05 block, but returned
    /// as IntPtr.
    /// </summary>
    unsafe internal static IntPtr WrapNurbCurve2dIntPtr(OdGeNurbCurve2d* pT, bool bOwner)
    {
        var memory = (NativeRecord05*)@new((ulong)32);
        bool constructed = false;
        NativeRecord05* wrapper;
        try
        {
            if (memory != null)
            {
                wrapper = agag(memory, pT, bOwner);
                constructed = true;
            }
            else
            {
                wrapper = (NativeRecord05*)0L;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)memory, (ulong)32);
            }
        }

        return (IntPtr)(void*)wrapper;
    }

    /// <summary>
    /// Offset-zero read of the handle, typed as OdGePolyline2d*.
    /// </summary>
    unsafe internal static OdGePolyline2d* GetPolyline2d(Polyline2dHandle* handle)
    {
        return (OdGePolyline2d*)(*(long*)(handle) + 0);
    }

    /// <summary>
    /// Identity on a double pointer, like PassEntityPointer for entity pointers.
    /// </summary>
    unsafe internal static double* PassDoublePointer(double* _Val)
    {
        return _Val;
    }

    unsafe internal static double* ForwardDoublePointer(double* _Arg)
    {
        return _Arg;
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag31.__clr_placement_new_t tag)
    {
        return _Where;
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag32.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// agdk builds a NativeRecord06 wrapper. A throw from agdk releases the 32-byte block before
    /// propagating.
    /// </summary>
    unsafe internal static IntPtr WrapNurbCurve3d(OdGeNurbCurve3d* pT, bool bOwner)
    {
        var memory = (NativeRecord06*)@new((ulong)32);
        bool constructed = false;
        NativeRecord06* wrapper;
        try
        {
            if (memory != null)
            {
                wrapper = agdk(memory, (OdGeNurbCurve3d*)pT, bOwner);
                constructed = true;
            }
            else
            {
                wrapper = (NativeRecord06*)0L;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)memory, (ulong)32);
            }
        }

        return (IntPtr)(void*)wrapper;
    }

    unsafe internal static void ReleaseNurbCurve3dHandle(NurbCurve3dHandle* handle)
    {
        agdn(handle);
    }

    /// <summary>
    /// apgp first, then freeing chosen by bits 0 and 2.
    /// </summary>
    unsafe internal static void* DeleteNurbCurve3d(OdGeNurbCurve3d* entity, uint flags)
    {
        apgp((OdGeEntity3d*)entity);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                odrxFree((void*)entity);
            }
            else
            {
                delete((void*)entity, (ulong)8);
            }
        }

        return (void*)entity;
    }

    unsafe internal static void FreeNurbCurve3d(OdGeNurbCurve3d* entity)
    {
        apgp((OdGeEntity3d*)entity);
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag33.__clr_placement_new_t tag)
    {
        return _Where;
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag34.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// agdv builds a NativeRecord07 wrapper, returned as IntPtr.
    /// </summary>
    unsafe internal static IntPtr WrapNurbSurface(OdGeNurbSurface* pT, bool bOwner)
    {
        var memory = (NativeRecord07*)@new((ulong)32);
        bool constructed = false;
        NativeRecord07* wrapper;
        try
        {
            if (memory != null)
            {
                wrapper = agdv(memory, (OdGeNurbSurface*)pT, bOwner);
                constructed = true;
            }
            else
            {
                wrapper = (NativeRecord07*)0L;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)memory, (ulong)32);
            }
        }

        return (IntPtr)(void*)wrapper;
    }

    /// <summary>
    /// Returns _Val unchanged, like PassDoublePointer.
    /// </summary>
    unsafe internal static double* ReturnDoublePointer(double* _Val)
    {
        return _Val;
    }

    unsafe internal static void ReleaseNurbSurfaceHandle(NurbSurfaceHandle* handle)
    {
        agdy(handle);
    }

    /// <summary>
    /// Same flag rules as DeleteNurbCurve3d. The returned pointer is not valid to use once bit 0
    /// was set.
    /// </summary>
    unsafe internal static void* DeleteNurbSurface(OdGeNurbSurface* entity, uint flags)
    {
        apgp((OdGeEntity3d*)entity);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                odrxFree((void*)entity);
            }
            else
            {
                delete((void*)entity, (ulong)8);
            }
        }

        return (void*)entity;
    }

    unsafe internal static void FreeNurbSurface(OdGeNurbSurface* entity)
    {
        apgp((OdGeEntity3d*)entity);
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag35.__clr_placement_new_t tag)
    {
        return _Where;
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag36.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// agef builds a NativeRecord08 wrapper, returned as IntPtr.
    /// </summary>
    unsafe internal static IntPtr WrapOffsetCurve2d(OdGeOffsetCurve2d* pT, bool bOwner)
    {
        var memory = (NativeRecord08*)@new((ulong)32);
        bool constructed = false;
        NativeRecord08* wrapper;
        try
        {
            if (memory != null)
            {
                wrapper = agef(memory, (OdGeOffsetCurve2d*)pT, bOwner);
                constructed = true;
            }
            else
            {
                wrapper = (NativeRecord08*)0L;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)memory, (ulong)32);
            }
        }

        return (IntPtr)(void*)wrapper;
    }

    unsafe internal static void ReleaseOffsetCurve2dHandle(OffsetCurve2dHandle* handle)
    {
        agei(handle);
    }

    /// <summary>
    /// 2d type: aowe comes first, then freeing by bits 0 and 2.
    /// </summary>
    unsafe internal static void* DeleteOffsetCurve2d(OdGeOffsetCurve2d* entity, uint flags)
    {
        aowe((OdGeEntity2d*)entity);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                odrxFree((void*)entity);
            }
            else
            {
                delete((void*)entity, (ulong)8);
            }
        }

        return (void*)entity;
    }

    /// <summary>
    /// aowe only, leaving the storage allocated.
    /// </summary>
    unsafe internal static void FreeOffsetCurve2d(OdGeOffsetCurve2d* entity)
    {
        aowe((OdGeEntity2d*)entity);
    }

    unsafe internal static void* PlacementNew(ulong _Size, void* _Where, PlacementNewTag37.__clr_placement_new_t tag)
    {
        return _Where;
    }

    unsafe internal static IntPtr WrapOffsetCurve3d(OdGeOffsetCurve3d* pT, bool bOwner)
    {
        var memory = (NativeRecord09*)@new((ulong)32);
        bool constructed = false;
        NativeRecord09* wrapper;
        try
        {
            if (memory != null)
            {
                wrapper = agep(memory, (OdGeOffsetCurve3d*)pT, bOwner);
                constructed = true;
            }
            else
            {
                wrapper = (NativeRecord09*)0L;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)memory, (ulong)32);
            }
        }

        return (IntPtr)(void*)wrapper;
    }

    /// <summary>
    /// ages receives the handle itself, as the other Release methods pass their handles on.
    /// </summary>
    unsafe internal static void ReleaseOffsetCurve3dHandle(OffsetCurve3dHandle* handle)
    {
        ages(handle);
    }
}
