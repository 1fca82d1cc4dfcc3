internal partial class Module1
{
    /// <summary>
    /// Runs apgp on the object viewed as OdGeEntity3d. It then frees the memory only when bit 1 of
    /// flags is set, and bit 4 chooses delete with size 8 over odrxFree. With flags 0 only apgp
    /// runs and the memory is kept; flags 1 frees through odrxFree; flags 5 frees through delete.
    /// The pointer is returned in every case, so after a free the result must not be dereferenced.
    /// </summary>
    internal static unsafe void* DestroyGeLine3d(OdGeLine3d* a, uint flags)
    {
        OdGeEntity3d* local1 = (OdGeEntity3d*)a;
        apgp(local1);
        if ((flags & 1u) != 0u)
        {
            if ((flags & 4u) != 0u)
            {
                delete(a, 8uL);
            }
            else
            {
                odrxFree(a);
            }
        }
        return a;
    }

    /// <summary>
    /// Same flag handling as DestroyGeLine3d, for a surface. apgp always runs on the OdGeEntity3d
    /// view, bit 1 decides whether memory is released, and bit 4 picks delete(a, 8) instead of
    /// odrxFree.
    /// </summary>
    internal static unsafe void* DestroyGeSurface(OdGeSurface* a, uint flags)
    {
        OdGeEntity3d* local1 = (OdGeEntity3d*)a;
        apgp(local1);
        if ((flags & 1u) != 0u)
        {
            if ((flags & 4u) != 0u)
            {
                delete(a, 8uL);
            }
            else
            {
                odrxFree(a);
            }
        }
        return a;
    }

    /// <summary>
    /// This and the other Release helpers for geometry take no memory action themselves; they
    /// reinterpret the object as its base entity and pass it on. Two-dimensional types go to aowe
    /// through OdGeEntity2d and three-dimensional ones to apgp through OdGeEntity3d, so the call
    /// follows the base type the pointer is cast to.
    /// </summary>
    internal static unsafe void ReleaseLineSeg2d(OdGeLineSeg2d* a)
    {
        OdGeEntity2d* local1 = (OdGeEntity2d*)a;
        aowe(local1);
    }

    internal static unsafe void ReleaseCircArc3d(OdGeCircArc3d* a)
    {
        OdGeEntity3d* local1 = (OdGeEntity3d*)a;
        apgp(local1);
    }

    internal static unsafe void ReleaseCircArc2d(OdGeCircArc2d* a)
    {
        OdGeEntity2d* local1 = (OdGeEntity2d*)a;
        aowe(local1);
    }

    internal static unsafe void ReleaseLinearEnt2d(OdGeLinearEnt2d* a)
    {
        OdGeEntity2d* local1 = (OdGeEntity2d*)a;
        aowe(local1);
    }

    internal static unsafe void ReleasePlane(OdGePlane* a)
    {
        OdGeEntity3d* local1 = (OdGeEntity3d*)a;
        apgp(local1);
    }

    internal static unsafe void ReleaseLineSeg3d(OdGeLineSeg3d* a)
    {
        OdGeEntity3d* local1 = (OdGeEntity3d*)a;
        apgp(local1);
    }

    internal static unsafe void ReleaseLine3d(OdGeLine3d* a)
    {
        OdGeEntity3d* local1 = (OdGeEntity3d*)a;
        apgp(local1);
    }

    internal static unsafe void ReleaseLinearEnt3d(OdGeLinearEnt3d* a)
    {
        OdGeEntity3d* local1 = (OdGeEntity3d*)a;
        apgp(local1);
    }

    internal static unsafe void ReleasePlanarEnt(OdGePlanarEnt* a)
    {
        OdGeEntity3d* local1 = (OdGeEntity3d*)a;
        apgp(local1);
    }

    internal static unsafe void ReleaseCurve3d(OdGeCurve3d* a)
    {
        OdGeEntity3d* local1 = (OdGeEntity3d*)a;
        apgp(local1);
    }

    internal static unsafe void ReleaseCurve2d(OdGeCurve2d* a)
    {
        OdGeEntity2d* local1 = (OdGeEntity2d*)a;
        aowe(local1);
    }

    internal static unsafe void ReleaseSurface(OdGeSurface* a)
    {
        OdGeEntity3d* local1 = (OdGeEntity3d*)a;
        apgp(local1);
    }

    /// <summary>
    /// Returns its argument unchanged; no copy is made and nothing is checked.
    /// </summary>
    internal static unsafe std.azn* ReturnAznPtrAlt(std.azn* _Val)
    {
        return _Val;
    }

    internal static unsafe void DeallocateAzn(std.bei* param0, std.azn* _Ptr)
    {
    }

    internal static unsafe void DestroyBefPointer(std.bef** _Obj)
    {
    }

    internal static unsafe std.bep* ReturnBepPtrAlt(std.bep* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std._One_then_variadic_args_t* ReturnOneThenVariadicPtr(std._One_then_variadic_args_t* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads the element count through the pointer and forwards it to AllocateArray8. The
    /// ulong-to-long-to-ulong cast leaves the value unchanged, so the overflow guard and size split
    /// there apply as they are.
    /// </summary>
    internal static unsafe wf* AllocateWfArray(std.bej* _Al, ulong* _Count)
    {
        ulong local1 = *_Count;
        return AllocateArray8(_Al, (ulong)(long)local1);
    }

    /// <summary>
    /// Loads the wf pointer that the iterator slot holds; the slot itself is neither advanced nor
    /// modified.
    /// </summary>
    internal static unsafe wf* DereferenceWf(wf** _It)
    {
        wf* local1 = *_It;
        return local1;
    }

    /// <summary>
    /// Copies the stored pointer, so both slots then hold the same ManagedFactoryBase pointer. The
    /// source is not cleared, unlike in MoveWfPointer.
    /// </summary>
    internal static unsafe void CopyManagedFactoryPointer(ManagedFactoryBase** _Obj, ManagedFactoryBase** a)
    {
        *_Obj = *a;
    }

    /// <summary>
    /// Dereferences the count and hands it to AllocatePtrArray8, which sends counts above
    /// 2305843009213693951 to aaii and returns null for a count of zero.
    /// </summary>
    internal static unsafe ManagedFactoryBase** AllocateManagedFactoryArray(std.bev* _Al, ulong* _Count)
    {
        ulong local1 = *_Count;
        return AllocatePtrArray8(_Al, (ulong)(long)local1);
    }

    internal static unsafe ManagedFactoryBase** ReturnManagedFactoryPtrAlt(ManagedFactoryBase** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Despite the move-style signature, this copies the pointer and leaves the source slot intact;
    /// the allocator argument param0 is not used.
    /// </summary>
    internal static unsafe void MoveManagedFactoryPointer(std.bev* param0, ManagedFactoryBase** _Ptr, ManagedFactoryBase** a)
    {
        *_Ptr = *a;
    }

    internal static unsafe ManagedFactoryBase** DereferenceManagedFactoryPtrPtrAlt(ManagedFactoryBase*** _It)
    {
        ManagedFactoryBase** local1 = *_It;
        return local1;
    }

    internal static unsafe OdGePoint2d* ReturnPoint2dPtr(OdGePoint2d* _Val)
    {
        return _Val;
    }

    internal static unsafe OdRxObjectPtr* ReturnRxObjectPtr(OdRxObjectPtr* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Forwards dest, source and len to acxz. The Block23 argument a is not used here, so len alone
    /// sets how many entries acxz receives.
    /// </summary>
    internal static unsafe void CopyRxObjectPtrs(Block23* a, OdRxObjectPtr* dest, OdRxObjectPtr* source, uint len)
    {
        acxz(dest, source, len);
    }

    /// <summary>
    /// Returns 2^63 − 1, the largest long.
    /// </summary>
    internal static unsafe long MaxLongValue()
    {
        return 9223372036854775807L;
    }

    /// <summary>
    /// Returns the pointer whose value is smaller, and _Left on a tie. With *_Left = 3 and *_Right
    /// = 5 it returns _Left; with 5 and 3 it returns _Right; with 4 and 4 it returns _Left. The
    /// pointer itself comes back, not a copy of the value, so a write through it changes the
    /// caller's variable.
    /// </summary>
    internal static unsafe ulong* PickLargerCount(ulong* _Left, ulong* _Right)
    {
        ulong* local1;
        ulong local2 = *_Left;
        ulong local3 = *_Right;
        if (local3 >= local2)
        {
            local1 = _Left;
        }
        else
        {
            local1 = _Right;
        }
        return local1;
    }

    /// <summary>
    /// Passes the descriptor to acws without freeing any memory; DestroyBlkParamDescriptor adds the
    /// optional free.
    /// </summary>
    internal static unsafe void ReleaseBlkParamDescriptor(OdDbBlkParamPropertyDescriptor* pObject)
    {
        acws(pObject);
    }

    internal static unsafe std.bep* CastAzoToBep(std.azo* a)
    {
        return (std.bep*)a;
    }

    internal static unsafe bool AlwaysTrue()
    {
        return true;
    }

    internal static unsafe bool AlwaysTrueFlag()
    {
        return true;
    }

    internal static unsafe bool AlwaysTrueCheck()
    {
        return true;
    }

    internal static unsafe void SwapWfRange(std.bdz* a, wf* param0, wf* param1)
    {
    }

    /// <summary>
    /// Returns 2^61 − 1, the largest count whose size in 8-byte elements still fits in 64 bits. It
    /// matches the guard in AllocateArray8 and ComputeByteSize8, so a count within this limit never
    /// reaches aaii there.
    /// </summary>
    internal static unsafe ulong MaxElementCountBdz(std.bdz* param0)
    {
        return 2305843009213693951uL;
    }

    internal static unsafe std.bev* CastBelToBev(std.bel* a)
    {
        return (std.bev*)a;
    }

    internal static unsafe void SwapManagedFactoryRange(std.bea* a, ManagedFactoryBase** param0, ManagedFactoryBase** param1)
    {
    }

    internal static unsafe ulong MaxElementCountBea(std.bea* param0)
    {
        return 2305843009213693951uL;
    }

    /// <summary>
    /// Runs acws first, then deletes the 48-byte object only when bit 1 of flags is set. Unlike the
    /// geometry destroyers there is no bit-4 choice, so delete is the only release path. Returns a
    /// either way, and after a free that pointer is no longer valid to use.
    /// </summary>
    internal static unsafe void* DestroyBlkParamDescriptor(OdDbBlkParamPropertyDescriptor* a, uint flags)
    {
        OdDbBlkParamPropertyDescriptor* local1 = (OdDbBlkParamPropertyDescriptor*)a;
        acws(local1);
        if ((flags & 1u) != 0u)
        {
            delete(a, 48uL);
        }
        return a;
    }

    /// <summary>
    /// Forwards to ConstructFromAzn, so the result is whatever acyq returns for the count read from
    /// the start of a.
    /// </summary>
    internal static unsafe std.bef* ConstructAznFromAzo(std.azo* a, std.azn* _Val)
    {
        std.bef* local1 = ConstructFromAzn(a, _Val);
        return local1;
    }

    internal static unsafe wf* ReturnWfPtr(wf* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ManagedFactoryBase** ReturnManagedFactoryPtr(ManagedFactoryBase** _Val)
    {
        return _Val;
    }

    internal static unsafe ManagedFactoryBase** DereferenceManagedFactoryPtrPtr(ManagedFactoryBase*** _Val)
    {
        ManagedFactoryBase** local1 = *_Val;
        return local1;
    }

    internal static unsafe void CopyBefPointer(std.bef** _Obj, std.bef** a)
    {
        *_Obj = *a;
    }

    internal static unsafe OdDbObjectId* ReturnObjectIdPtr(OdDbObjectId* _Val)
    {
        return _Val;
    }

    internal static unsafe OdGePoint2d* ReturnPoint2dPtrAlt(OdGePoint2d* _Val)
    {
        return _Val;
    }

    internal static unsafe void ReleaseBfh(std.bfh* param0)
    {
    }

    internal static unsafe std.bep* CastBetToBep(std.bet* a)
    {
        return (std.bep*)a;
    }

    internal static unsafe std.bef* AllocateArray48(std.bei* a, ulong _Count)
    {
        if (_Count > 384307168202282325uL)
        {
            aaii();
        }
        ulong local1 = _Count * 48uL;
        void* local2;
        if (local1 == 0uL)
        {
            local2 = null;
        }
        else if (local1 >= 4096uL)
        {
            local2 = acyr(local1);
        }
        else
        {
            local2 = @new(local1);
        }
        return (std.bef*)local2;
    }

    /// <summary>
    /// The slot at a holds a pointer to data that begins 16 bytes past the start of its block. acym
    /// receives the block start, found by subtracting 16. GetAllocHeader computes the same address,
    /// so both must keep the same 16-byte offset.
    /// </summary>
    internal static unsafe void FreeAllocBlock(NativeRecord45* a)
    {
        acym((byte*)*(nint*)a - 16);
    }

    /// <summary>
    /// Returns the same 2^61 − 1 limit used by the 8-byte allocators.
    /// </summary>
    internal static unsafe ulong MaxElementCountBej(std.bej* param0)
    {
        return 2305843009213693951uL;
    }

    internal static unsafe std.bej* CastBdzToBej(std.bdz* a)
    {
        return (std.bej*)a;
    }

    internal static unsafe wf* AllocateArray8(std.bej* a, ulong _Count)
    {
        if (_Count > 2305843009213693951uL)
        {
            aaii();
        }
        ulong local1 = _Count * 8uL;
        void* local2;
        if (local1 == 0uL)
        {
            local2 = null;
        }
        else if (local1 >= 4096uL)
        {
            local2 = acyr(local1);
        }
        else
        {
            local2 = @new(local1);
        }
        return (wf*)local2;
    }

    internal static unsafe ulong MaxElementCountBev(std.bev* param0)
    {
        return 2305843009213693951uL;
    }

    internal static unsafe std.bev* CastBeaToBev(std.bea* a)
    {
        return (std.bev*)a;
    }

    /// <summary>
    /// Same sizing and threshold logic as AllocateArray8, typed for an array of ManagedFactoryBase
    /// pointers. A count of 0 returns null rather than an empty block.
    /// </summary>
    internal static unsafe ManagedFactoryBase** AllocatePtrArray8(std.bev* a, ulong _Count)
    {
        if (_Count > 2305843009213693951uL)
        {
            aaii();
        }
        ulong local1 = _Count * 8uL;
        void* local2;
        if (local1 == 0uL)
        {
            local2 = null;
        }
        else if (local1 >= 4096uL)
        {
            local2 = acyr(local1);
        }
        else
        {
            local2 = @new(local1);
        }
        return (ManagedFactoryBase**)local2;
    }

    /// <summary>
    /// Zeros the stored pointer and calls nothing on the object it pointed to.
    /// </summary>
    internal static unsafe void ClearRxObjectPtr(OdRxObjectPtr* pElement)
    {
        *(nint*)pElement = 0;
    }

    /// <summary>
    /// Reads the first 8 bytes of a as an unsigned count. It passes that count, reinterpreted as a
    /// signed long, to acyq together with the azn pointer, with a viewed as std.bei. A stored value
    /// above long.MaxValue arrives negative after the cast.
    /// </summary>
    internal static unsafe std.bef* ConstructFromAzn(std.azo* a, std.azn* _Count)
    {
        ulong local1 = *(ulong*)a;
        std.bef* local2 = acyq((std.bei*)a, (long)local1, _Count);
        return local2;
    }

    internal static unsafe wf* ReturnWfPtrAlt(wf* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Moves the OdRxModule pointer: it reads the pointer from a, clears a, then writes the pointer
    /// to _Ptr. Reading before clearing is what keeps the value. If _Ptr and a are the same slot,
    /// the final write restores the value, so a self-move leaves the pointer in place.
    /// </summary>
    internal static unsafe void MoveWfPointer(std.bej* param0, wf* _Ptr, wf* a)
    {
        OdRxModule* local1 = *(OdRxModule**)a;
        *(nint*)a = 0;
        *(OdRxModule**)_Ptr = local1;
    }

    internal static unsafe ManagedFactoryBase*** ReturnManagedFactoryPtrPtr(ManagedFactoryBase*** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.bef** ReturnBefPtrPtrAlt(std.bef** _Val)
    {
        return _Val;
    }

    internal static unsafe std.bef** ReturnBefPtrPtrAlt2(std.bef** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the byte size for _Count 48-byte elements, using the same guard as AllocateArray48
    /// but without allocating; 3 elements give 144.
    /// </summary>
    internal static unsafe ulong ComputeByteSize48(ulong _Count)
    {
        if (_Count > 384307168202282325uL)
        {
            aaii();
        }
        return _Count * 48uL;
    }

    internal static unsafe void* AllocateBytes(ulong _Bytes)
    {
        void* local1;
        if (_Bytes == 0uL)
        {
            local1 = null;
        }
        else if (_Bytes >= 4096uL)
        {
            local1 = acyr(_Bytes);
        }
        else
        {
            local1 = @new(_Bytes);
        }
        return local1;
    }

    /// <summary>
    /// The 8-byte counterpart of ComputeByteSize48. 2^61 − 1 elements give 2^64 − 8 bytes, the
    /// largest size this can return.
    /// </summary>
    internal static unsafe ulong ComputeByteSize8(ulong _Count)
    {
        if (_Count > 2305843009213693951uL)
        {
            aaii();
        }
        return _Count * 8uL;
    }

    /// <summary>
    /// Returns the address 16 bytes before the stored data pointer, viewed as the NativeRecord45
    /// header; FreeAllocBlock releases this same address.
    /// </summary>
    internal static unsafe NativeRecord45.Buffer* GetAllocHeader(NativeRecord45* a)
    {
        return (NativeRecord45.Buffer*)((byte*)*(nint*)a - 16);
    }

    internal static unsafe std.bej* CastBekToBej(std.bek* a)
    {
        return (std.bej*)a;
    }

    internal static unsafe std.bev* CastBelToBevAlt(std.bel* a)
    {
        return (std.bev*)a;
    }

    /// <summary>
    /// Reads the OdRxModule pointer held in the first word of the wf value, without clearing it as
    /// MoveWfPointer does.
    /// </summary>
    internal static unsafe OdRxModule* LoadWfTarget(wf* a)
    {
        return *(OdRxModule**)a;
    }

    internal static unsafe std.azn* ReturnAznPtr(std.azn* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyBefPointerAlt(std.bef** _Obj, std.bef** a)
    {
        *_Obj = *a;
    }

    internal static unsafe std.bef** ReturnBefPtrPtr(std.bef** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores the new value and returns the old one, so the caller receives whatever the slot held
    /// before. The new value is read through a void** and reinterpreted as std.bef*.
    /// </summary>
    internal static unsafe std.bef* ExchangeBefPointer(std.bef** _Val, void** _New_val)
    {
        std.bef* local1 = *_Val;
        *_Val = (std.bef*)*_New_val;
        return local1;
    }

    /// <summary>
    /// Returns _Where unchanged and allocates nothing; the size and tag arguments are ignored.
    /// Every PlacementNew overload below behaves the same way, differing only in the tag type that
    /// selects it.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong param0, void* _Where, ja.__clr_placement_new_t param2)
    {
        return _Where;
    }

    /// <summary>
    /// Returns the static ixh class pointer. The factory overload below ignores its argument and
    /// returns the same value.
    /// </summary>
    internal static unsafe OdRxClass* GetRxClassIxh()
    {
        return ixh;
    }

    internal static unsafe OdRxClass* GetRxClassIxhForFactory(ManagedFactoryBase* a)
    {
        return ixh;
    }

    /// <summary>
    /// Passes the factory and the requested protocol class to aczm and returns its result
    /// unchanged.
    /// </summary>
    internal static unsafe OdRxObject* GetRxObjectForProtocol(ManagedFactoryBase* a, OdRxClass* protocolClass)
    {
        OdRxObject* local1 = aczm(a, protocolClass);
        return local1;
    }

    internal static unsafe void* PlacementNew(ulong param0, void* _Where, kt.__clr_placement_new_t param2)
    {
        return _Where;
    }

    /// <summary>
    /// Reads one byte at the address in zxb. Any nonzero byte counts as set, so 1 and 255 both
    /// return true and only 0 returns false.
    /// </summary>
    internal static unsafe bool IsZxbFlagSet()
    {
        byte local1 = *(byte*)zxb;
        return local1 != 0;
    }

    internal static unsafe void* PlacementNew(ulong param0, void* _Where, ai.__clr_placement_new_t param2)
    {
        return _Where;
    }

    internal static unsafe void delete(void* __unnamed000, void* __unnamed001, ai.__clr_placement_new_t __unnamed002)
    {
    }

    /// <summary>
    /// Transfers the plot style table pointer from pObject to a, nulls pObject, and returns a. The
    /// read happens before the clear, so the value survives; if both arguments are the same handle,
    /// the final write puts the value back.
    /// </summary>
    internal static unsafe PlotStyleTableHandle* MovePlotStyleTable(PlotStyleTableHandle* a, PlotStyleTableHandle* pObject)
    {
        OdPsPlotStyleTable* local1 = *(OdPsPlotStyleTable**)pObject;
        *(OdPsPlotStyleTable**)pObject = (OdPsPlotStyleTable*)0;
        *(OdPsPlotStyleTable**)a = local1;
        return a;
    }

    /// <summary>
    /// Reads the table pointer without changing the handle.
    /// </summary>
    internal static unsafe OdPsPlotStyleTable* GetPlotStyleTable(PlotStyleTableHandle* a)
    {
        OdPsPlotStyleTable* local1 = *(OdPsPlotStyleTable**)a;
        return local1;
    }

    /// <summary>
    /// Stores the raw pointer directly. The OdRxObjMod argument is not read and nothing is called
    /// on the object, unlike the two-argument AssignRxSystemServices, which goes through addi.
    /// </summary>
    internal static unsafe PlotStyleTableHandle* AssignPlotStyleTable(PlotStyleTableHandle* a, OdPsPlotStyleTable* pObject, OdRxObjMod param2)
    {
        *(OdPsPlotStyleTable**)a = pObject;
        return a;
    }

    /// <summary>
    /// Returns the stored pointer and leaves the handle null, so the pointer now lives only with
    /// the caller as far as this handle is concerned.
    /// </summary>
    internal static unsafe OdPsPlotStyleTable* TakePlotStyleTable(PlotStyleTableHandle* a)
    {
        OdPsPlotStyleTable* local1 = *(OdPsPlotStyleTable**)a;
        *(OdPsPlotStyleTable**)a = (OdPsPlotStyleTable*)0;
        return local1;
    }

    internal static unsafe void* PlacementNew(ulong param0, void* _Where, mi.__clr_placement_new_t param2)
    {
        return _Where;
    }

    /// <summary>
    /// Converts otherString with zyo and compares through zzm, returning the int from zzm as it is;
    /// AreOdStringsEqual treats only 0 as equal.
    /// </summary>
    internal static unsafe int CompareOdStrings(OdString* a, OdString* otherString)
    {
        return zzm(a, zyo(otherString));
    }

    /// <summary>
    /// Equality means exactly a zzm result of 0; any other value, positive or negative, gives
    /// false.
    /// </summary>
    internal static unsafe bool AreOdStringsEqual(OdString* s1, OdString* s2)
    {
        return zzm(s1, zyo(s2)) == 0;
    }

    /// <summary>
    /// The handle's first word stores a GCHandle as an integer. It is turned back into a GCHandle
    /// and its Target is cast to ProgressMeter. A target that was never set yields null, since
    /// AllocProgressMeterHandle starts the handle with a null target.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Teigha.Runtime.ProgressMeter GetProgressMeterTarget(ProgressMeterHandle* a)
    {
        nint local1 = (nint)(*(nint*)a);
        System.IntPtr local2 = new System.IntPtr(local1);
        System.Runtime.InteropServices.GCHandle local3 = (System.Runtime.InteropServices.GCHandle)local2;
        return (Teigha.Runtime.ProgressMeter)local3.Target;
    }

    /// <summary>
    /// Replaces the target of the existing GCHandle in place rather than allocating a new one. The
    /// stored integer therefore stays the same, and every later read sees the new ProgressMeter.
    /// AllocProgressMeterHandle must have run first, because a zero stored value cannot be
    /// converted back into a GCHandle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe ProgressMeterHandle* SetProgressMeterTarget(ProgressMeterHandle* a, Teigha.Runtime.ProgressMeter t)
    {
        nint local1 = (nint)(*(nint*)a);
        System.IntPtr local2 = new System.IntPtr(local1);
        System.Runtime.InteropServices.GCHandle local3 = (System.Runtime.InteropServices.GCHandle)local2;
        local3.Target = (object)t;
        return a;
    }

    /// <summary>
    /// Frees the GCHandle, so the runtime no longer keeps the target alive through it, then zeros
    /// the slot. A later Get or Set would read 0, which GCHandle rejects on conversion.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeProgressMeterHandle(ProgressMeterHandle* a)
    {
        nint local1 = (nint)(*(nint*)a);
        System.IntPtr local2 = new System.IntPtr(local1);
        System.Runtime.InteropServices.GCHandle local3 = (System.Runtime.InteropServices.GCHandle)local2;
        local3.Free();
        *(nint*)a = 0;
    }

    /// <summary>
    /// Allocates a normal GCHandle with a null target and stores its integer value in the slot.
    /// This must precede any Get or Set on the handle. FreeProgressMeterHandle must release it
    /// eventually, because the runtime keeps the handle until it is freed.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ProgressMeterHandle* AllocProgressMeterHandle(ProgressMeterHandle* a)
    {
        System.Runtime.InteropServices.GCHandle local1 = System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        nint local2 = (nint)local1;
        *(nint*)a = local2;
        return a;
    }

    internal static unsafe void* PlacementNew(ulong param0, void* _Where, iq.__clr_placement_new_t param2)
    {
        return _Where;
    }

    /// <summary>
    /// Reads the raw object pointer without calling anything on the object.
    /// </summary>
    internal static unsafe OdRxObject* GetRxObject(OdRxObjectPtr* a)
    {
        return *(OdRxObject**)a;
    }

    /// <summary>
    /// Same GCHandle read as GetProgressMeterTarget, cast to DisposableWrapper; a target of any
    /// other type would make the cast throw.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Teigha.Runtime.DisposableWrapper GetDisposableWrapperTarget(DisposableWrapperHandle* a)
    {
        nint local1 = (nint)(*(nint*)a);
        System.IntPtr local2 = new System.IntPtr(local1);
        System.Runtime.InteropServices.GCHandle local3 = (System.Runtime.InteropServices.GCHandle)local2;
        return (Teigha.Runtime.DisposableWrapper)local3.Target;
    }

    internal static unsafe ManagedFactoryBase* GetManagedFactoryBase(agz* a)
    {
        return *(ManagedFactoryBase**)a;
    }

    internal static unsafe void* PlacementNew(ulong param0, void* _Where, jn.__clr_placement_new_t param2)
    {
        return _Where;
    }

    internal static unsafe void delete(void* __unnamed000, void* __unnamed001, jn.__clr_placement_new_t __unnamed002)
    {
    }

    internal static unsafe void DestroyNonCopyable(OdNonCopyable* param0)
    {
    }

    /// <summary>
    /// Passes the narrow-character string straight to zzm, skipping the zyo conversion that the
    /// OdString overloads use.
    /// </summary>
    internal static unsafe bool IsOdStringEqualToNative(OdString* s1, sbyte* s2)
    {
        return zzm(s1, s2) == 0;
    }

    /// <summary>
    /// Passes the services object, viewed as OdRxObject, to aodu; the other OdRxObject-based
    /// release helpers in this class use the same pattern.
    /// </summary>
    internal static unsafe void ReleaseSystemServices(OdRxSystemServices* a)
    {
        OdRxObject* local1 = (OdRxObject*)a;
        aodu(local1);
    }

    /// <summary>
    /// FreeNativeBuffer and the FreeNativeMemory A to J helpers all pass the pointer straight to
    /// odrxFree; they differ only in name.
    /// </summary>
    internal static unsafe void FreeNativeBuffer(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Reinterprets the extents pointer as a point pointer without copying, so the result addresses
    /// the OdGePoint3d stored at the start of the extents.
    /// </summary>
    internal static unsafe OdGePoint3d* CastExtentsToPoint3d(OdGeExtents3d* a)
    {
        return (OdGePoint3d*)a;
    }

    internal static unsafe void InitHostAppServices(ExHostAppServices* a, sbyte* param0, OdString* param1)
    {
    }

    /// <summary>
    /// Each culling getter returns a fixed primitive type for its shape class and ignores its
    /// argument.
    /// </summary>
    internal static unsafe OdGsCullingPrimitive.PrimitiveType GetBBoxPrimitiveType(OdGsCullingBBox* param0)
    {
        return OdGsCullingPrimitive.PrimitiveType.kPrimBBox;
    }

    internal static unsafe OdGsCullingPrimitive.PrimitiveType GetBSpherePrimitiveType(OdGsCullingBSphere* param0)
    {
        return OdGsCullingPrimitive.PrimitiveType.kPrimBSphere;
    }

    internal static unsafe void ReleaseSphere(OdGeSphere* a)
    {
        OdGeEntity3d* local1 = (OdGeEntity3d*)a;
        apgp(local1);
    }

    internal static unsafe OdGsCullingPrimitive.PrimitiveType GetOBBoxPrimitiveType(OdGsCullingOBBox* param0)
    {
        return OdGsCullingPrimitive.PrimitiveType.kPrimOBBox;
    }

    internal static unsafe void ReleaseBoundBlock3d(OdGeBoundBlock3d* a)
    {
        OdGeEntity3d* local1 = (OdGeEntity3d*)a;
        apgp(local1);
    }

    internal static unsafe void DebugTrace(char* debugString)
    {
    }

    /// <summary>
    /// Registers the address of adbs with _atexit_m, so adbs runs at process exit.
    /// </summary>
    internal static unsafe void RegisterAtExitHandler()
    {
        _atexit_m((delegate*<void>)(&adbs));
    }

    internal static unsafe ExHostAppServices* GetHostAppServices(bko* a)
    {
        return *(ExHostAppServices**)a;
    }

    internal static unsafe RxSystemServicesImpl* GetRxSystemServices(SizedRecord12* a)
    {
        return *(RxSystemServicesImpl**)a;
    }

    internal static unsafe RxSystemServicesImpl* GetRxSystemServicesAlt(SizedRecord12* a)
    {
        return *(RxSystemServicesImpl**)a;
    }

    /// <summary>
    /// Unlike the three-argument overload, which stores the pointer directly, this one hands the
    /// pointer to addi.
    /// </summary>
    internal static unsafe SizedRecord12* AssignRxSystemServices(SizedRecord12* a, RxSystemServicesImpl* pObject)
    {
        addi(a, pObject);
        return a;
    }

    /// <summary>
    /// Zeros the slot without calling anything on the previous object.
    /// </summary>
    internal static unsafe SizedRecord12* ClearRxSystemServices(SizedRecord12* a)
    {
        *(nint*)a = 0;
        return a;
    }

    internal static unsafe OdGsSimpleParam* GetSimpleParam(FlintCompass* a)
    {
        return *(OdGsSimpleParam**)a;
    }

    /// <summary>
    /// Finds the block start 16 bytes before the stored data pointer and passes it to addl as a
    /// Block08 buffer header; GetBlwBuffer computes the same address.
    /// </summary>
    internal static unsafe void FreeBlwBlock(Block08* a)
    {
        byte* local1 = (byte*)(*(nint*)a);
        addl((Block08.Buffer*)(local1 - 16));
    }

    internal static unsafe OdModelerGeometryCreator* GetModelerGeometryCreator(GarnetEngine* a)
    {
        return *(OdModelerGeometryCreator**)a;
    }

    /// <summary>
    /// Copies the data pointer from source into a, leaving source unchanged, then passes the header
    /// 16 bytes before that pointer to aodr as an OdRefCounter. Afterwards both handles point at
    /// the same data; nothing here is done with the value a held before.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Block03* MoveAssignZy(Block03* a, Block03* source)
    {
        nint local1 = (nint)(*(nint*)source);
        *(nint*)a = local1;
        aodr((OdRefCounter*)((byte*)local1 - 16));
        return a;
    }

    internal static unsafe OdRxDictionary* GetRxDictionary(IrisLedger* a)
    {
        return *(OdRxDictionary**)a;
    }

    internal static unsafe OdRxClass* GetRxClass(IrisAnchor* a)
    {
        return *(OdRxClass**)a;
    }

    /// <summary>
    /// Clears the slot first so that addx starts from zero, then passes the raw object read from
    /// pObject; pObject itself is not changed.
    /// </summary>
    internal static unsafe IrisAnchor* AssignRxClassPtr(IrisAnchor* a, OdRxObjectPtr* pObject)
    {
        *(nint*)a = 0;
        addx(a, *(OdRxObject**)pObject);
        return a;
    }

    internal static unsafe bko* AssignHostAppServices(bko* a, ExHostAppServices* pObject, OdRxObjMod param2)
    {
        *(ExHostAppServices**)a = pObject;
        return a;
    }

    internal static unsafe void FreeNativeMemoryI(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void FreeNativeMemoryJ(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Returns the stored pointer and zeros the slot; the read comes first, so the value is not
    /// lost.
    /// </summary>
    internal static unsafe RxSystemServicesImpl* TakeRxSystemServices(SizedRecord12* a)
    {
        RxSystemServicesImpl* local1 = *(RxSystemServicesImpl**)a;
        *(nint*)a = 0;
        return local1;
    }

    internal static unsafe SizedRecord12* AssignRxSystemServices(SizedRecord12* a, RxSystemServicesImpl* pObject, OdRxObjMod param2)
    {
        *(RxSystemServicesImpl**)a = pObject;
        return a;
    }

    /// <summary>
    /// Treats the buffer header itself as an OdRefCounter and passes it to aodr; the header comes
    /// from GetBlwBuffer, which applies the 16-byte offset.
    /// </summary>
    internal static unsafe void ReleaseBlwBuffer(Block08.Buffer* a)
    {
        OdRefCounter* local1 = (OdRefCounter*)a;
        aodr(local1);
    }

    internal static unsafe Block08.Buffer* GetBlwBuffer(Block08* a)
    {
        return (Block08.Buffer*)((byte*)*(nint*)a - 16);
    }

    internal static unsafe void ReleaseLinetypeDashes(OdGiDgLinetypeDash* objects, uint numObjects)
    {
    }

    internal static unsafe void ReleaseBkl(PointRecord* a)
    {
        OdRxObject* local1 = (OdRxObject*)a;
        aodu(local1);
    }

    internal static unsafe void ReleaseRxSystemServicesImpl(RxSystemServicesImpl* a)
    {
        OdRxObject* local1 = (OdRxObject*)a;
        aodu(local1);
    }

    /// <summary>
    /// Views the record as ExHostAppServices and passes it to aded.
    /// </summary>
    internal static unsafe void DeleteBkn(LayoutRecord* a)
    {
        ExHostAppServices* local1 = (ExHostAppServices*)a;
        aded(local1);
    }

    internal static unsafe void FreeNativeMemoryC(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void FreeNativeMemoryD(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void ReleaseLinetypeDash(OdGiDgLinetypeDash* pObject)
    {
    }

    /// <summary>
    /// Same copy-then-aodr sequence as MoveAssignZy, for Block08. Both handles end up sharing the
    /// data pointer, and aodr receives the 16-byte header before it.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Block08* MoveAssignBlw(Block08* a, Block08* source)
    {
        nint local1 = (nint)(*(nint*)source);
        *(nint*)a = local1;
        aodr((OdRefCounter*)((byte*)local1 - 16));
        return a;
    }

    internal static unsafe void* PlacementNew(ulong param0, void* _Where, qu.__clr_placement_new_t param2)
    {
        return _Where;
    }

    internal static unsafe void CopyStreamRange(Teigha.Runtime.OdMgStreamBuf* a, OdStreamBuf* pDestination, ulong sourceStart, ulong sourceEnd)
    {
    }

    /// <summary>
    /// Reads the stream pointer held in the first word of the record.
    /// </summary>
    internal static unsafe Teigha.Runtime.OdMgStreamBuf* GetMgStreamBuf(SizedRecord59* a)
    {
        return *(Teigha.Runtime.OdMgStreamBuf**)a;
    }

    /// <summary>
    /// Uses the same GCHandle pattern as ProgressMeter, here holding a StreamBuf.
    /// AllocStreamBufHandle must run before this, and FreeStreamBufHandle zeros the slot
    /// afterwards.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Teigha.Runtime.StreamBuf GetStreamBufTarget(StreamBufHandle* a)
    {
        nint local1 = (nint)(*(nint*)a);
        System.IntPtr local2 = new System.IntPtr(local1);
        System.Runtime.InteropServices.GCHandle local3 = (System.Runtime.InteropServices.GCHandle)local2;
        return (Teigha.Runtime.StreamBuf)local3.Target;
    }

    /// <summary>
    /// Changes the target of the existing handle; the integer in the slot does not change.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe StreamBufHandle* SetStreamBufTarget(StreamBufHandle* a, Teigha.Runtime.StreamBuf t)
    {
        nint local1 = (nint)(*(nint*)a);
        System.IntPtr local2 = new System.IntPtr(local1);
        System.Runtime.InteropServices.GCHandle local3 = (System.Runtime.InteropServices.GCHandle)local2;
        local3.Target = (object)t;
        return a;
    }

    internal static unsafe OdMemoryStream* GetMemoryStream(GarnetBeacon* a)
    {
        return *(OdMemoryStream**)a;
    }

    internal static unsafe OdStreamBuf* GetStreamBuf(wt* a)
    {
        return *(OdStreamBuf**)a;
    }

    /// <summary>
    /// Stores the pointer directly; param2 is not read.
    /// </summary>
    internal static unsafe SizedRecord59* AssignMgStreamBuf(SizedRecord59* a, Teigha.Runtime.OdMgStreamBuf* pObject, OdRxObjMod param2)
    {
        *(Teigha.Runtime.OdMgStreamBuf**)a = pObject;
        return a;
    }

    internal static unsafe void FreeNativeMemoryA(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void ReleaseStreamBuf(OdStreamBuf* a)
    {
        OdRxObject* local1 = (OdRxObject*)a;
        aodu(local1);
    }

    internal static unsafe void FreeNativeMemoryB(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Frees the GCHandle and zeros the slot, so any later use of the handle reads 0 instead of a
    /// freed value.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeStreamBufHandle(StreamBufHandle* a)
    {
        nint local1 = (nint)(*(nint*)a);
        System.IntPtr local2 = new System.IntPtr(local1);
        System.Runtime.InteropServices.GCHandle local3 = (System.Runtime.InteropServices.GCHandle)local2;
        local3.Free();
        *(nint*)a = 0;
    }

    /// <summary>
    /// Allocates the handle with a null target; until SetStreamBufTarget runs, GetStreamBufTarget
    /// returns null.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe StreamBufHandle* AllocStreamBufHandle(StreamBufHandle* a)
    {
        System.Runtime.InteropServices.GCHandle local1 = System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        nint local2 = (nint)local1;
        *(nint*)a = local2;
        return a;
    }

    internal static unsafe void* PlacementNew(ulong param0, void* _Where, fx.__clr_placement_new_t param2)
    {
        return _Where;
    }

    internal static unsafe void* PlacementNew(ulong param0, void* _Where, hu.__clr_placement_new_t param2)
    {
        return _Where;
    }

    internal static unsafe void delete(void* __unnamed000, void* __unnamed001, hu.__clr_placement_new_t __unnamed002)
    {
    }

    /// <summary>
    /// Passes the address 16 bytes before the stored data pointer to aahe, matching the header
    /// layout the other 16-byte-offset helpers here use.
    /// </summary>
    internal static unsafe void FreeBinaryData(OdBinaryData* a)
    {
        byte* local1 = (byte*)(*(nint*)a);
        aahe((byte*)local1 - 16);
    }

    internal static unsafe OdResBuf* GetResBuf(HarborDynamo* a)
    {
        return *(OdResBuf**)a;
    }

    internal static unsafe OdStreamBuf* GetStreamBufAlt(wt* a)
    {
        return *(OdStreamBuf**)a;
    }

    internal static unsafe void* PlacementNew(ulong param0, void* _Where, fe.__clr_placement_new_t param2)
    {
        return _Where;
    }

    internal static unsafe void delete(void* __unnamed000, void* __unnamed001, fe.__clr_placement_new_t __unnamed002)
    {
    }

    /// <summary>
    /// Both context flag getters return false and both setters ignore their value, so a set
    /// followed by a get still reads false.
    /// </summary>
    internal static unsafe bool GetContextFlagA(OdGiContext* param0)
    {
        return false;
    }

    internal static unsafe void SetContextFlagA(OdGiContext* param0, bool param1)
    {
    }

    internal static unsafe bool GetContextFlagB(OdGiContext* param0)
    {
        return false;
    }

    internal static unsafe void SetContextFlagB(OdGiContext* param0, bool param1)
    {
    }

    internal static unsafe Teigha.GraphicsInterface.OdMgContext* GetMgContext(SizedRecord44* a)
    {
        return *(Teigha.GraphicsInterface.OdMgContext**)a;
    }

    /// <summary>
    /// The context handle follows the same GCHandle lifecycle: Alloc, then Set and Get, then Free.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Teigha.GraphicsInterface.Context GetContextTarget(ContextHandle* a)
    {
        nint local1 = (nint)(*(nint*)a);
        System.IntPtr local2 = new System.IntPtr(local1);
        System.Runtime.InteropServices.GCHandle local3 = (System.Runtime.InteropServices.GCHandle)local2;
        return (Teigha.GraphicsInterface.Context)local3.Target;
    }

    /// <summary>
    /// Sets the target in place on the existing GCHandle; the slot value is unchanged.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe ContextHandle* SetContextTarget(ContextHandle* a, Teigha.GraphicsInterface.Context t)
    {
        nint local1 = (nint)(*(nint*)a);
        System.IntPtr local2 = new System.IntPtr(local1);
        System.Runtime.InteropServices.GCHandle local3 = (System.Runtime.InteropServices.GCHandle)local2;
        local3.Target = (object)t;
        return a;
    }

    /// <summary>
    /// Clears the slot and passes the OdGiContext read from pObject to adhf; pObject is unchanged.
    /// </summary>
    internal static unsafe NativeBlock089* AssignBaseObjectPtr(NativeBlock089* a, OdBaseObjectPtr* pObject)
    {
        *(nint*)a = 0;
        adhf(a, *(OdGiContext**)pObject);
        return a;
    }

    internal static unsafe SizedRecord44* AssignMgContext(SizedRecord44* a, Teigha.GraphicsInterface.OdMgContext* pObject, OdRxObjMod param2)
    {
        *(Teigha.GraphicsInterface.OdMgContext**)a = pObject;
        return a;
    }

    internal static unsafe void FreeNativeMemoryE(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void ReleaseGiContext(OdGiContext* a)
    {
        OdRxObject* local1 = (OdRxObject*)a;
        aodu(local1);
    }

    internal static unsafe void FreeNativeMemoryF(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Frees the context GCHandle and zeros the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeContextHandle(ContextHandle* a)
    {
        nint local1 = (nint)(*(nint*)a);
        System.IntPtr local2 = new System.IntPtr(local1);
        System.Runtime.InteropServices.GCHandle local3 = (System.Runtime.InteropServices.GCHandle)local2;
        local3.Free();
        *(nint*)a = 0;
    }

    /// <summary>
    /// Creates the context GCHandle with a null target and stores its integer in the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe ContextHandle* AllocContextHandle(ContextHandle* a)
    {
        System.Runtime.InteropServices.GCHandle local1 = System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        nint local2 = (nint)local1;
        *(nint*)a = local2;
        return a;
    }

    internal static unsafe void* PlacementNew(ulong param0, void* _Where, il.__clr_placement_new_t param2)
    {
        return _Where;
    }

    internal static unsafe void delete(void* __unnamed000, void* __unnamed001, il.__clr_placement_new_t __unnamed002)
    {
    }

    internal static unsafe OdGiContextForDbDatabase* GetGiContextForDb(NativeBlock076* a)
    {
        return *(OdGiContextForDbDatabase**)a;
    }

    /// <summary>
    /// Same clear-then-call pattern as AssignRxClassPtr, using adhw.
    /// </summary>
    internal static unsafe NativeBlock076* AssignGiContextForDb(NativeBlock076* a, OdRxObjectPtr* pObject)
    {
        *(nint*)a = 0;
        adhw(a, *(OdRxObject**)pObject);
        return a;
    }

    internal static unsafe void* PlacementNew(ulong param0, void* _Where, bn.__clr_placement_new_t param2)
    {
        return _Where;
    }

    internal static unsafe OdGiDisplayStyle* GetDisplayStyle(NativeBlock087* a)
    {
        return *(OdGiDisplayStyle**)a;
    }

    /// <summary>
    /// Same clear-then-call pattern, using adic.
    /// </summary>
    internal static unsafe NativeBlock087* AssignDisplayStyle(NativeBlock087* a, OdRxObjectPtr* pObject)
    {
        *(nint*)a = 0;
        adic(a, *(OdRxObject**)pObject);
        return a;
    }

    internal static unsafe void* PlacementNew(ulong param0, void* _Where, kq.__clr_placement_new_t param2)
    {
        return _Where;
    }

    internal static unsafe OdGiDistantLightTraits* GetDistantLightTraits(NativeBlock088* a)
    {
        return *(OdGiDistantLightTraits**)a;
    }

    /// <summary>
    /// Same clear-then-call pattern, using adii.
    /// </summary>
    internal static unsafe NativeBlock088* AssignDistantLightTraits(NativeBlock088* a, OdRxObjectPtr* pObject)
    {
        *(nint*)a = 0;
        adii(a, *(OdRxObject**)pObject);
        return a;
    }

    internal static unsafe void* PlacementNew(ulong param0, void* _Where, ec.__clr_placement_new_t param2)
    {
        return _Where;
    }

    internal static unsafe void delete(void* __unnamed000, void* __unnamed001, ec.__clr_placement_new_t __unnamed002)
    {
    }

    /// <summary>
    /// Always reports kGeometry and ignores the drawable; the two helpers after it likewise return
    /// false and a null stub whatever their input.
    /// </summary>
    internal static unsafe OdGiDrawable.DrawableType GetDrawableType(OdGiDrawable* param0)
    {
        return OdGiDrawable.DrawableType.kGeometry;
    }

    internal static unsafe bool IsDrawableFalse(Teigha.GraphicsInterface.OdMgGiDrawable* param0)
    {
        return false;
    }

    internal static unsafe OdDbStub* GetDrawableStubNull(Teigha.GraphicsInterface.OdMgGiDrawable* param0)
    {
        return (OdDbStub*)null;
    }

    internal static unsafe Teigha.GraphicsInterface.OdMgGiDrawable* GetMgGiDrawable(SizedRecord46* a)
    {
        return *(Teigha.GraphicsInterface.OdMgGiDrawable**)a;
    }

    /// <summary>
    /// Reads the drawable handle's target; the cast to Drawable gives null for an unset target.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Teigha.GraphicsInterface.Drawable GetDrawableTarget(DrawableHandle* a)
    {
        nint local1 = (nint)(*(nint*)a);
        System.IntPtr local2 = new System.IntPtr(local1);
        System.Runtime.InteropServices.GCHandle local3 = (System.Runtime.InteropServices.GCHandle)local2;
        return (Teigha.GraphicsInterface.Drawable)local3.Target;
    }

    /// <summary>
    /// Sets the drawable target in place on the existing GCHandle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe DrawableHandle* SetDrawableTarget(DrawableHandle* a, Teigha.GraphicsInterface.Drawable t)
    {
        nint local1 = (nint)(*(nint*)a);
        System.IntPtr local2 = new System.IntPtr(local1);
        System.Runtime.InteropServices.GCHandle local3 = (System.Runtime.InteropServices.GCHandle)local2;
        local3.Target = (object)t;
        return a;
    }

    /// <summary>
    /// Stores the pointer directly; param2 is not read.
    /// </summary>
    internal static unsafe SizedRecord46* AssignMgGiDrawable(SizedRecord46* a, Teigha.GraphicsInterface.OdMgGiDrawable* pObject, OdRxObjMod param2)
    {
        *(Teigha.GraphicsInterface.OdMgGiDrawable**)a = pObject;
        return a;
    }

    internal static unsafe void FreeNativeMemoryG(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Passes the drawable, viewed as OdRxObject, to aodu.
    /// </summary>
    internal static unsafe void ReleaseGiDrawable(OdGiDrawable* a)
    {
        OdRxObject* local1 = (OdRxObject*)a;
        aodu(local1);
    }

    internal static unsafe void FreeNativeMemoryH(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Frees the drawable GCHandle, then zeros the slot so later readers see 0 rather than a freed
    /// handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeDrawableHandle(DrawableHandle* a)
    {
        nint local1 = (nint)(*(nint*)a);
        System.IntPtr local2 = new System.IntPtr(local1);
        System.Runtime.InteropServices.GCHandle local3 = (System.Runtime.InteropServices.GCHandle)local2;
        local3.Free();
        *(nint*)a = 0;
    }

    /// <summary>
    /// Allocates the drawable GCHandle with a null target and stores it; this must run before
    /// SetDrawableTarget or GetDrawableTarget.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe DrawableHandle* AllocDrawableHandle(DrawableHandle* a)
    {
        System.Runtime.InteropServices.GCHandle local1 = System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        nint local2 = (nint)local1;
        *(nint*)a = local2;
        return a;
    }

    /// <summary>
    /// Returns _Where; no memory is touched.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong param0, void* _Where, ae.__clr_placement_new_t param2)
    {
        return _Where;
    }

    internal static unsafe void delete(void* __unnamed000, void* __unnamed001, ae.__clr_placement_new_t __unnamed002)
    {
    }
} // end of class Module1
