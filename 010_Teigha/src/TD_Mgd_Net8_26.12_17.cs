unsafe partial class Module1
{
    /// <summary>
    /// Allocates a normal GCHandle whose target is null and stores the handle's IntPtr value as a
    /// 64-bit integer in the first 8 bytes of the slot. The handle stays allocated until something
    /// calls GCHandle.Free on it, so each slot filled here needs a matching free.
    /// </summary>
    [System.Security.SecuritySafeCriticalAttribute, System.Diagnostics.DebuggerStepThroughAttribute]
    internal static HandleSlot* AllocHandleSlot(HandleSlot* slot)
    {
        {
            var handlePtr = (nint)System.Runtime.InteropServices.GCHandle.Alloc(null);
            *(long*)(slot) = (long)(((System.IntPtr)handlePtr).ToPointer());
        }
        return slot;
    }

    /// <summary>
    /// Placement form: the size is ignored and the caller-supplied address comes back unchanged, so
    /// construction happens in memory the caller already owns. The tag type only selects this
    /// overload.
    /// </summary>
    internal static void* PlacementNew(ulong size, void* where, GripPlacement.__clr_placement_new_t tag)
    {
        return where;
    }

    /// <summary>
    /// Matching placement delete: it does nothing, because the placement form above allocated
    /// nothing.
    /// </summary>
    internal static void PlacementDelete(void* ptr, void* where, GripPlacement.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Reinterprets the first 8 bytes of the slot as the object pointer. It only reads the value
    /// and leaves the slot and any reference count untouched.
    /// </summary>
    internal static OdDbGeoPositionMarker* ReadWrappedPointer(PlumeSlot* slot)
    {
        return (OdDbGeoPositionMarker*)(*(long*)(slot));
    }

    /// <summary>
    /// Zeroes the slot before calling aisd, so aisd receives an empty slot rather than leftover
    /// memory. The raw object pointer is read from the first field of the smart pointer and passed
    /// on. The slot itself is returned so calls can be chained.
    /// </summary>
    internal static PlumeSlot* AssignWrappedObject(PlumeSlot* slot, OdRxObjectPtr* pObject)
    {
        *(long*)(slot) = 0L;
        aisd(slot, *(OdRxObject**)(pObject));
        return slot;
    }

    internal static void* PlacementNew(ulong size, void* where, BufferPlacement.__clr_placement_new_t tag)
    {
        return where;
    }

    internal static void PlacementDelete(void* ptr, void* where, BufferPlacement.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Same read-only reinterpretation of the slot's first 8 bytes, here typed as a gradient
    /// background pointer.
    /// </summary>
    internal static OdDbGradientBackground* ReadGradientPointer(ThornSlot* slot)
    {
        return (OdDbGradientBackground*)(*(long*)(slot));
    }

    /// <summary>
    /// Same pattern as the marker slot: clear the slot first, then pass the smart pointer's raw
    /// object to aisj.
    /// </summary>
    internal static ThornSlot* AssignGradientObject(ThornSlot* slot, OdRxObjectPtr* pObject)
    {
        *(long*)(slot) = 0L;
        aisj(slot, *(OdRxObject**)(pObject));
        return slot;
    }

    internal static void* PlacementNew(ulong size, void* where, OverrulePlacement.__clr_placement_new_t tag)
    {
        return where;
    }

    internal static void PlacementDelete(void* ptr, void* where, OverrulePlacement.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// The stored data pointer is moved back 16 bytes to reach the buffer header, so the header
    /// sits just before element zero. For example, a stored pointer of 4112 gives a header at 4096.
    /// </summary>
    internal static NativeRecord47.Buffer* GetNodeBufferHeader(NativeRecord47* array)
    {
        return (NativeRecord47.Buffer*)(*(long*)(array) - 16L);
    }

    internal static void* PlacementNew(ulong size, void* where, NodePlacement.__clr_placement_new_t tag)
    {
        return where;
    }

    /// <summary>
    /// Passes the 16-byte-earlier header to ahio first. Only when bit 0 of flags is set is the
    /// 8-byte array object itself deleted as well. With flags 1 both happen; with flags 0 or 2 only
    /// the header call runs and the array memory is kept. The array pointer is returned in both
    /// cases.
    /// </summary>
    internal static void* DestroyNodeBuffer(NativeRecord47* array, uint flags)
    {
        ahio((NativeRecord47.Buffer*)(*(long*)(array) - 16L));
        if (((flags & 1) != 0))
        {
            delete(array, 8ul);
        }
        return array;
    }

    /// <summary>
    /// Masks the flag byte with the enum value and reports whether any masked bit survives. For
    /// example, flags 6 with bit value 4 gives 4, which is true; flags 2 with bit value 4 gives 0,
    /// which is false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasNodeFlag(byte flags, OdDbGraphNode.Flags bit)
    {
        return ((byte)(flags & (int)(bit)) != 0) ? true : false;
    }

    /// <summary>
    /// Reads the stored pointer and then zeroes the slot, so the slot no longer refers to the
    /// object and the returned value is the caller's to handle.
    /// </summary>
    internal static OdDbGraphNode* ReleaseNodePointer(VaneSlot* slot)
    {
        var value = *(long*)(slot);
        *(long*)(slot) = 0L;

        return (OdDbGraphNode*)value;
    }

    /// <summary>
    /// Clears the slot, then hands the smart pointer's raw object to aiuc, the same sequence as the
    /// other assign helpers.
    /// </summary>
    internal static VaneSlot* AssignNodeObject(VaneSlot* slot, OdRxObjectPtr* pObject)
    {
        *(long*)(slot) = 0L;
        aiuc(slot, *(OdRxObject**)(pObject));
        return slot;
    }

    /// <summary>
    /// aisr and aiuk both run before the data pointer is read, so the address is computed from
    /// whatever buffer the array holds after those calls. Elements are 8 bytes apart: index 3 gives
    /// the data pointer plus 24. The product is taken as ulong, so even the largest uint index
    /// cannot overflow.
    /// </summary>
    internal static OdDbGraphNode** GetNodeSlotChecked(NativeRecord47* array, uint index)
    {
        aisr(array, index);
        aiuk(array);
        return (OdDbGraphNode**)((long)(index * 8ul) + *(long*)(array));
    }

    /// <summary>
    /// Same address arithmetic as the checked variant, but only aisr runs before the data pointer
    /// is read.
    /// </summary>
    internal static OdDbGraphNode** GetNodeSlot(NativeRecord47* array, uint index)
    {
        aisr(array, index);
        return (OdDbGraphNode**)((long)(index * 8ul) + *(long*)(array));
    }

    /// <summary>
    /// Identity helpers: each returns its argument unchanged and changes nothing.
    /// </summary>
    internal static OdDbGraphNode** PassThroughNodePtr(OdDbGraphNode** _Val)
    {
        return _Val;
    }

    internal static OdDbGraphNode** PassThroughNodeArg(OdDbGraphNode** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads the reference count from the header 16 bytes before the data. A count above 1 means
    /// another array also uses this buffer. A count of exactly 1 gives false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNodeBufferShared(NativeRecord47* array)
    {
        return (aodq((OdRefCounter*)(*(long*)(array) - 16L)) > 1) ? true : false;
    }

    internal static OdDbGraphNode** GetNodeBegin(NativeRecord47* array)
    {
        return aitx(array);
    }

    internal static OdDbGraphNode** GetNodeEnd(NativeRecord47* array)
    {
        return azew(array);
    }

    /// <summary>
    /// memmove copies numElements 8-byte pointers and is correct even when source and destination
    /// overlap. A count of 0 copies nothing.
    /// </summary>
    internal static void CopyNodeRange(OdDbGraphNode** pDestination, OdDbGraphNode** pSource, uint numElements)
    {
        memmove(pDestination, pSource, (ulong)(numElements * 8ul));
    }

    /// <summary>
    /// The second argument is ignored. The new length is oldLen plus diff, handed to aivb with
    /// true. For example, oldLen 5 and diff 3 request 8, and oldLen 5 and diff -2 request 3.
    /// </summary>
    internal static void GrowNodeBuffer(NativeRecord47* array, uint unused, uint oldLen, int diff)
    {
        aivb(array, (uint)(oldLen + diff), true);
    }

    /// <summary>
    /// Constant result; it takes no input and always returns true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AlwaysTrue2()
    {
        return true;
    }

    internal static OdDbGraphNode** ForwardNodeValue(OdDbGraphNode** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Does nothing for any range, including a count of zero.
    /// </summary>
    internal static void NoOpNodeRange(OdDbGraphNode** first, uint count)
    {
    }

    internal static void* PlacementNew(ulong size, void* where, GripDataPlacement.__clr_placement_new_t tag)
    {
        return where;
    }

    internal static void PlacementDelete(void* ptr, void* where, GripDataPlacement.__clr_placement_new_t tag)
    {
    }

    internal static void* PlacementNew(ulong size, void* where, ArrayPlacement.__clr_placement_new_t tag)
    {
        return where;
    }

    internal static void PlacementDelete(void* ptr, void* where, ArrayPlacement.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// aivu maps the native grip to its managed GripData. When there is none, the notification is
    /// dropped silently. Otherwise the entity pointer becomes an ObjectId and the native status is
    /// cast by numeric value onto the managed enum.
    /// </summary>
    internal static void NotifyGripStatusChanged(OdDbGripData* pThis, OdDbStub* entId, OdDbGripOperations.GripStatus status)
    {
        Teigha.DatabaseServices.GripData gripData = aivu(pThis);
        if (gripData != null)
        {
            var id = new Teigha.DatabaseServices.ObjectId((nint)entId);
            gripData.OnGripStatusChanged(id, (Teigha.DatabaseServices.GripData.Status)status);
        }
    }

    /// <summary>
    /// With no managed GripData the result is eNotImplementedYet. Otherwise the managed OnHotGrip
    /// result is cast back to OdResult by numeric value, and the context flags pass through as a
    /// managed enum.
    /// </summary>
    internal static OdResult HandleHotGrip(OdDbGripData* pThis, OdDbStub* entId, int iContextFlags)
    {
        Teigha.DatabaseServices.GripData gripData = aivu(pThis);
        if (gripData == null)
        {
            return OdResult.eNotImplementedYet;
        }
        var id = new Teigha.DatabaseServices.ObjectId((nint)entId);
        return (OdResult)gripData.OnHotGrip(id, (Teigha.DatabaseServices.GripData.Context)iContextFlags);
    }

    /// <summary>
    /// Same flow as HandleHotGrip, except OnHover is called and its result converted.
    /// </summary>
    internal static OdResult HandleGripHover(OdDbGripData* pThis, OdDbStub* entId, int iContextFlags)
    {
        Teigha.DatabaseServices.GripData gripData = aivu(pThis);
        if (gripData == null)
        {
            return OdResult.eNotImplementedYet;
        }
        var id = new Teigha.DatabaseServices.ObjectId((nint)entId);
        return (OdResult)gripData.OnHover(id, (Teigha.DatabaseServices.GripData.Context)iContextFlags);
    }

    /// <summary>
    /// A null image point becomes a null Point3d? instead of being dereferenced, so the managed
    /// handler sees "no image point". The native viewport draw is wrapped as ImpViewportDraw with
    /// false as its second argument before the call.
    /// </summary>
    internal static void DrawGripInViewport(OdDbGripData* pThis, OdGiViewportDraw* pWd, OdDbStub* entId, OdDbGripOperations.DrawType type, OdGePoint3d* imageGripPoint, int gripSize)
    {
        Teigha.DatabaseServices.GripData gripData = aivu(pThis);
        if (gripData != null)
        {
            var viewportDraw = new Teigha.GraphicsInterface.ImpViewportDraw((nint)pWd, false);
            Teigha.Geometry.Point3d? imagePoint = null;
            if (imageGripPoint != null)
            {
                imagePoint = new Teigha.Geometry.Point3d(imageGripPoint);
            }
            var id = new Teigha.DatabaseServices.ObjectId((nint)entId);
            gripData.ViewportDraw(viewportDraw, id, (Teigha.DatabaseServices.GripData.DrawType)type, imagePoint, gripSize);
        }
    }

    /// <summary>
    /// With no managed GripData this returns true without drawing. Otherwise the managed WorldDraw
    /// return value decides the result. The image point is handled exactly as in the viewport
    /// version.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool DrawGripInWorld(OdDbGripData* pThis, OdGiWorldDraw* pWd, OdDbStub* entId, OdDbGripOperations.DrawType type, OdGePoint3d* imageGripPoint, double dGripSize)
    {
        Teigha.DatabaseServices.GripData gripData = aivu(pThis);
        if (gripData != null)
        {
            var worldDraw = new Teigha.GraphicsInterface.ImpWorldDraw((nint)pWd, false);
            Teigha.Geometry.Point3d? imagePoint = null;
            if (imageGripPoint != null)
            {
                imagePoint = new Teigha.Geometry.Point3d(imageGripPoint);
            }
            var id = new Teigha.DatabaseServices.ObjectId((nint)entId);
            return gripData.WorldDraw(worldDraw, id, (Teigha.DatabaseServices.GripData.DrawType)type, imagePoint, dGripSize);
        }
        return true;
    }

    /// <summary>
    /// Returns rbo regardless of input. The overload below also ignores its appData argument and
    /// returns the same rbo.
    /// </summary>
    internal static OdRxClass* GetGripRxClass()
    {
        return rbo;
    }

    internal static OdRxClass* GetGripRxClassFor(Teigha.DatabaseServices.OdMgGripAppData* appData)
    {
        return rbo;
    }

    /// <summary>
    /// Forwards both the app data and the requested protocol class to aiwj and returns its result
    /// unchanged.
    /// </summary>
    internal static OdRxObject* QueryGripProtocol(Teigha.DatabaseServices.OdMgGripAppData* appData, OdRxClass* protocolClass)
    {
        return aiwj(appData, protocolClass);
    }

    internal static nint CreateGripWrapper(OdDbGripData* pT, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner)
    {
        var memory = (OpaqueRecord32A*)@new((ulong)32ul);
        var constructed = false;
        OpaqueRecord32A* wrapper;
        try
        {
            wrapper = (memory != null) ? aixf(memory, pT, bOwner) : null;
            constructed = true;
        }
        finally
        {
            if ((!(constructed)))
            {
                delete(memory, 32ul);
            }
        }
        nint result = new System.IntPtr((void*)wrapper);
        return result;
    }

    /// <summary>
    /// Same allocate, construct and free-on-throw sequence as CreateGripWrapper, using the aixf
    /// overload that takes a GripItem.
    /// </summary>
    internal static nint CreateGripWrapperFromItem(GripItem* ptr)
    {
        var memory = (OpaqueRecord32A*)@new((ulong)32ul);
        var constructed = false;
        OpaqueRecord32A* wrapper;
        try
        {
            wrapper = (memory != null) ? aixf(memory, ptr) : null;
            constructed = true;
        }
        finally
        {
            if ((!(constructed)))
            {
                delete(memory, 32ul);
            }
        }
        nint result = new System.IntPtr((void*)wrapper);
        return result;
    }

    /// <summary>
    /// Reads the stored app-data pointer without changing the slot.
    /// </summary>
    internal static Teigha.DatabaseServices.OdMgGripAppData* ReadAppDataPointer(SizedRecord37* slot)
    {
        return (Teigha.DatabaseServices.OdMgGripAppData*)(*(long*)(slot));
    }

    /// <summary>
    /// Read-then-zero: returns the stored pointer and leaves the slot empty.
    /// </summary>
    internal static Teigha.DatabaseServices.OdMgGripAppData* ReleaseAppDataPointer(SizedRecord37* slot)
    {
        var value = *(long*)(slot);
        *(long*)(slot) = 0L;

        return (Teigha.DatabaseServices.OdMgGripAppData*)value;
    }

    /// <summary>
    /// Clears the slot, then passes the smart pointer's raw object to aixh.
    /// </summary>
    internal static SizedRecord37* AssignAppDataWrapper(SizedRecord37* slot, OdRxObjectPtr* pObject)
    {
        *(long*)(slot) = 0L;
        aixh(slot, *(OdRxObject**)(pObject));
        return slot;
    }

    /// <summary>
    /// Stores the pointer directly. The mode argument is ignored, so no reference-count call is
    /// made here.
    /// </summary>
    internal static SizedRecord37* SetAppDataWrapper(SizedRecord37* slot, Teigha.DatabaseServices.OdMgGripAppData* pObject, OdRxObjMod mode)
    {
        *(long*)(slot) = (long)pObject;
        return slot;
    }

    /// <summary>
    /// Rebuilds the GCHandle from the 64-bit value in the slot and casts its target to GripData. A
    /// null target gives null. A target of another type makes the cast throw InvalidCastException,
    /// and a zeroed slot makes the handle conversion throw InvalidOperationException.
    /// </summary>
    [System.Security.SecuritySafeCriticalAttribute]
    internal static Teigha.DatabaseServices.GripData GetGripDataFromHandle(GripDataHandle* handleSlot)
    {
        nint handlePtr = new System.IntPtr((long)(*(long*)(handleSlot)));
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)(handlePtr);
        return (Teigha.DatabaseServices.GripData)(handle.Target);
    }

    /// <summary>
    /// Changes the target of the handle already in the slot; no new handle is made. The slot must
    /// first have been filled by AllocGripDataHandle.
    /// </summary>
    [System.Security.SecurityCriticalAttribute, System.Diagnostics.DebuggerStepThroughAttribute]
    internal static GripDataHandle* SetGripDataHandle(GripDataHandle* handleSlot, Teigha.DatabaseServices.GripData t)
    {
        nint handlePtr = new System.IntPtr((long)(*(long*)(handleSlot)));
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)(handlePtr);
        handle.Target = (object)(t);
        return handleSlot;
    }

    /// <summary>
    /// Frees the handle, then zeroes the slot. After this, reading the slot through
    /// GetGripDataFromHandle fails on the zero value instead of using a freed handle.
    /// </summary>
    [System.Security.SecurityCriticalAttribute, System.Diagnostics.DebuggerStepThroughAttribute]
    internal static void FreeGripDataHandle(GripDataHandle* handleSlot)
    {
        nint handlePtr = new System.IntPtr((long)(*(long*)(handleSlot)));
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)(handlePtr);
        handle.Free();
        *(long*)(handleSlot) = 0L;

    }

    /// <summary>
    /// Same as AllocHandleSlot: a new handle with a null target, stored as a 64-bit value.
    /// SetGripDataHandle can fill the target in later.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute, System.Security.SecuritySafeCriticalAttribute]
    internal static GripDataHandle* AllocGripDataHandle(GripDataHandle* handleSlot)
    {
        {
            var handlePtr = (nint)System.Runtime.InteropServices.GCHandle.Alloc(null);
            *(long*)(handleSlot) = (long)(((System.IntPtr)handlePtr).ToPointer());
        }
        return handleSlot;
    }

    /// <summary>
    /// Forwards the item to aixi.
    /// </summary>
    internal static void ReleaseGripItem(GripItem* item)
    {
        aixi(item);
    }

    /// <summary>
    /// Both helpers pass the block to odrxFree. FreeMemoryBlock and FreeMemoryAlt further down do
    /// the same.
    /// </summary>
    internal static void FreeGripMemory(void* p)
    {
        odrxFree(p);
    }

    internal static void FreeGripBlock(void* p)
    {
        odrxFree(p);
    }

    internal static void* PlacementNew(ulong size, void* where, IteratorPlacement.__clr_placement_new_t tag)
    {
        return where;
    }

    internal static void PlacementDelete(void* ptr, void* where, IteratorPlacement.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Grip-array counterpart of DestroyNodeBuffer. The header 16 bytes before the data goes to
    /// aixz, and the 8-byte array object is deleted only when bit 0 of flags is set.
    /// </summary>
    internal static void* DestroyGripBuffer(Block24* array, uint flags)
    {
        aixz((Block24.Buffer*)(*(long*)(array) - 16L));
        if (((flags & 1) != 0))
        {
            delete(array, 8ul);
        }
        return array;
    }

    /// <summary>
    /// Passes the header to aixz but never deletes the array object itself.
    /// </summary>
    internal static void ReleaseGripBuffer(Block24* array)
    {
        aixz((Block24.Buffer*)(*(long*)(array) - 16L));
    }

    /// <summary>
    /// Grip items are 16 bytes apart, so index 2 gives the data pointer plus 32. aiyh and aiyi run
    /// before the data pointer is read.
    /// </summary>
    internal static GripItem* GetGripAt(Block24* array, uint index)
    {
        aiyh(array, index);
        aiyi(array);
        return (GripItem*)((long)(index * 16ul) + *(long*)(array));
    }

    /// <summary>
    /// The grip data pointer is the first 8 bytes of a grip item.
    /// </summary>
    internal static OdDbGripData* ReadGripDataPointer(GripItem* item)
    {
        return (OdDbGripData*)(*(long*)(item));
    }

    /// <summary>
    /// Hands the header to aodr as an OdRefCounter.
    /// </summary>
    internal static void ReleaseGripBufferRef(Block24.Buffer* buffer)
    {
        aodr((OdRefCounter*)buffer);
    }

    /// <summary>
    /// Both header helpers apply the same 16-byte step back from the data pointer.
    /// </summary>
    internal static Block24.Buffer* GetGripBufferHeader(Block24* array)
    {
        return (Block24.Buffer*)(*(long*)(array) - 16L);
    }

    internal static Block24.Buffer* GetGripBufferHeaderAlt(Block24* array)
    {
        return (Block24.Buffer*)(*(long*)(array) - 16L);
    }

    internal static GripItem* PassThroughGripPtr(GripItem* _Val)
    {
        return _Val;
    }

    internal static GripItem* PassThroughGripArg(GripItem* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Shared when the header's count is above 1, the same test as IsNodeBufferShared.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsGripBufferShared(Block24* array)
    {
        return (aodq((OdRefCounter*)(*(long*)(array) - 16L)) > 1) ? true : false;
    }

    internal static void ReleaseGripEntry(GripItem* pObject)
    {
        aixi(pObject);
    }

    /// <summary>
    /// Passes the item to aixi. The 16-byte item memory is deleted only when bit 0 of flags is set,
    /// so with flags 0 the storage stays with the caller.
    /// </summary>
    internal static void* DestroyGripEntry(GripItem* item, uint flags)
    {
        aixi(item);
        if (((flags & 1) != 0))
        {
            delete(item, 16ul);
        }
        return item;
    }

    /// <summary>
    /// The array argument is not used. The destination, source and length go straight to aizg.
    /// </summary>
    internal static void CopyGripRange(Block24* array, GripItem* dest, GripItem* source, uint len)
    {
        aizg(dest, source, len);
    }

    /// <summary>
    /// Constant result that never looks at any input.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AlwaysFalse3()
    {
        return false;
    }

    internal static void* PlacementNew(ulong size, void* where, ModeArrayPlacement.__clr_placement_new_t tag)
    {
        return where;
    }

    internal static void PlacementDelete(void* ptr, void* where, ModeArrayPlacement.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Passes the mode to aizk. When bit 0 of flags is set, the 64-byte mode object is deleted as
    /// well.
    /// </summary>
    internal static void* DestroyGripModeEntry(OdDbMultiModesGripPE.GripMode* mode, uint flags)
    {
        aizk(mode);
        if (((flags & 1) != 0))
        {
            delete(mode, 64ul);
        }
        return mode;
    }

    internal static void* PlacementNew(ulong size, void* where, ListPlacement.__clr_placement_new_t tag)
    {
        return where;
    }

    internal static void PlacementDelete(void* ptr, void* where, ListPlacement.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Mode-array counterpart of the other destroy helpers: header to aizt, and the 8-byte array
    /// deleted only when flags has bit 0.
    /// </summary>
    internal static void* DestroyModeBuffer(NativeRecord51* array, uint flags)
    {
        aizt((NativeRecord51.Buffer*)(*(long*)(array) - 16L));
        if (((flags & 1) != 0))
        {
            delete(array, 8ul);
        }
        return array;
    }

    /// <summary>
    /// Passes the array and length to ajaa and returns the same array so calls can be chained.
    /// </summary>
    internal static NativeRecord51* InitModeBuffer(NativeRecord51* array, uint logLength)
    {
        ajaa(array, logLength);
        return array;
    }

    internal static void ReleaseModeBuffer(NativeRecord51* array)
    {
        aizt((NativeRecord51.Buffer*)(*(long*)(array) - 16L));
    }

    internal static void ReleaseModeBufferRef(NativeRecord51.Buffer* buffer)
    {
        aodr((OdRefCounter*)buffer);
    }

    /// <summary>
    /// Same 16-byte header step as the node and grip arrays.
    /// </summary>
    internal static NativeRecord51.Buffer* GetModeBufferHeader(NativeRecord51* array)
    {
        return (NativeRecord51.Buffer*)(*(long*)(array) - 16L);
    }

    internal static NativeRecord51.Buffer* GetModeBufferHeaderAlt(NativeRecord51* array)
    {
        return (NativeRecord51.Buffer*)(*(long*)(array) - 16L);
    }

    internal static OdDbMultiModesGripPE.GripMode* PassThroughModePtr(OdDbMultiModesGripPE.GripMode* _Val)
    {
        return _Val;
    }

    internal static OdDbMultiModesGripPE.GripMode* PassThroughModeArg(OdDbMultiModesGripPE.GripMode* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// True only when the header count exceeds 1.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsModeBufferShared(NativeRecord51* array)
    {
        return (aodq((OdRefCounter*)(*(long*)(array) - 16L)) > 1) ? true : false;
    }

    /// <summary>
    /// Assignment goes through azey, while ConstructModeValue below goes through the two-argument
    /// aizi. Keep the two separate when editing.
    /// </summary>
    internal static void AssignModeValue(OdDbMultiModesGripPE.GripMode* pElement, OdDbMultiModesGripPE.GripMode* value)
    {
        azey(pElement, value);
    }

    internal static void ConstructModeValue(OdDbMultiModesGripPE.GripMode* pElement, OdDbMultiModesGripPE.GripMode* value)
    {
        aizi(pElement, value);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AlwaysFalseMode()
    {
        return false;
    }

    /// <summary>
    /// DestroyModeItem calls aizk, the same call DestroyGripModeEntry makes. DestroyModeItemAlt
    /// instead calls the one-argument aizi.
    /// </summary>
    internal static void DestroyModeItem(OdDbMultiModesGripPE.GripMode* pObject)
    {
        aizk(pObject);
    }

    internal static void DestroyModeItemAlt(OdDbMultiModesGripPE.GripMode* pElement)
    {
        aizi(pElement);
    }

    internal static void* PlacementNew(ulong size, void* where, OverruleListPlacement.__clr_placement_new_t tag)
    {
        return where;
    }

    internal static void PlacementDelete(void* ptr, void* where, OverruleListPlacement.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Each overrule helper from here on reinterprets the managed-side overrule pointer as
    /// OdDbGripOverrule and forwards every argument unchanged. The result comes back with no
    /// translation.
    /// </summary>
    internal static OdResult GetGripPoints(Teigha.DatabaseServices.MgGripOverrule* overrule, OdDbEntity* pSubject, Block04* gripPoints)
    {
        return asqd((OdDbGripOverrule*)overrule, pSubject, gripPoints);
    }

    /// <summary>
    /// Same asqd entry as GetGripPoints but the overload with view size, grip size, view direction
    /// and flags.
    /// </summary>
    internal static OdResult GetGripPointsWithView(Teigha.DatabaseServices.MgGripOverrule* overrule, OdDbEntity* pSubject, Block24* gripsData, double curViewUnitSize, int gripSize, OdGeVector3d* curViewDir, int bitFlags)
    {
        return asqd((OdDbGripOverrule*)overrule, pSubject, gripsData, curViewUnitSize, gripSize, curViewDir, bitFlags);
    }

    internal static OdResult MoveGripIndices(Teigha.DatabaseServices.MgGripOverrule* overrule, OdDbEntity* pSubject, Block54* indices, OdGeVector3d* offset)
    {
        return asqe((OdDbGripOverrule*)overrule, pSubject, indices, offset);
    }

    /// <summary>
    /// The overload with a handle table and flags, forwarded to asqe.
    /// </summary>
    internal static OdResult MoveGripsWithFlags(Teigha.DatabaseServices.MgGripOverrule* overrule, OdDbEntity* pSubject, HandleTable* grips, OdGeVector3d* offset, int bitFlags)
    {
        return asqe((OdDbGripOverrule*)overrule, pSubject, grips, offset, bitFlags);
    }

    internal static OdResult GetStretchPoints(Teigha.DatabaseServices.MgGripOverrule* overrule, OdDbEntity* pSubject, Block04* stretchPoints)
    {
        return asqf((OdDbGripOverrule*)overrule, pSubject, stretchPoints);
    }

    internal static OdResult StretchGripIndices(Teigha.DatabaseServices.MgGripOverrule* overrule, OdDbEntity* pSubject, Block54* indices, OdGeVector3d* offset)
    {
        return asqg((OdDbGripOverrule*)overrule, pSubject, indices, offset);
    }

    /// <summary>
    /// Status changes return nothing, so any outcome inside asqh is not visible to the caller.
    /// </summary>
    internal static void SetGripOverruleStatus(Teigha.DatabaseServices.MgGripOverrule* overrule, OdDbEntity* pSubject, OdDb.GripStat status)
    {
        asqh((OdDbGripOverrule*)overrule, pSubject, status);
    }

    /// <summary>
    /// Read-then-zero on the overrule wrapper slot: the caller gets the pointer and the slot is
    /// left empty.
    /// </summary>
    internal static Teigha.DatabaseServices.MgGripOverrule* ReleaseOverruleWrapper(SizedRecord25* slot)
    {
        var value = *(long*)(slot);
        *(long*)(slot) = 0L;

        return (Teigha.DatabaseServices.MgGripOverrule*)value;
    }

    /// <summary>
    /// Iterators are equal when their first 8 bytes, the node pointer, match. This returns the
    /// negation of that test.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsIteratorNotEqual(ListIterator* iter, ListIterator* _Right)
    {
        return ((byte)((*(long*)(iter) == *(long*)(_Right)) ? 1 : 0) == 0) ? true : false;
    }

    /// <summary>
    /// Stores the node pointer returned by ajcu into result, so the result iterator refers to
    /// whatever node ajcu located.
    /// </summary>
    internal static ListIterator* FindKeyNode(ListNodeRef* tree, ListIterator* result, void** _Keyval)
    {
        *(long*)(result) = (long)ajcu(tree, _Keyval);
        return result;
    }

    /// <summary>
    /// Copies the tree's first 8 bytes into the iterator.
    /// </summary>
    internal static ListIterator* CopyTreeIterator(ListNodeRef* tree, ListIterator* result)
    {
        *(long*)(result) = *(long*)(tree);
        return result;
    }

    /// <summary>
    /// Passes the iterator as its base type to ajfd and returns the same iterator.
    /// </summary>
    internal static TreeIterator* ReleaseTreeNode(TreeIterator* iter)
    {
        ajfd((TreeIteratorBase*)iter);
        return iter;
    }

    /// <summary>
    /// Returns the address 32 bytes past the node pointer held by the iterator. A node at 1000
    /// gives a slot at 1032. Nothing is dereferenced beyond reading the iterator.
    /// </summary>
    internal static TreeNodePtr* GetTreeHeadSlot(TreeIterator* iter)
    {
        return (TreeNodePtr*)(*(long*)(iter) + 32L);
    }

    /// <summary>
    /// Same pointer comparison as IsIteratorNotEqual, on the other iterator type.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsTreeIteratorNotEqual(TreeIteratorAlt* iter, TreeIteratorAlt* _Right)
    {
        return ((byte)((*(long*)(iter) == *(long*)(_Right)) ? 1 : 0) == 0) ? true : false;
    }

    internal static TreeIterator* CopyTreeHead(TreeNodeRef* source, TreeIterator* result)
    {
        *(long*)(result) = *(long*)(source);
        return result;
    }

    /// <summary>
    /// Overrule counterpart of GetGripDataFromHandle, with the same cast and zero-slot behaviour.
    /// </summary>
    [System.Security.SecuritySafeCriticalAttribute]
    internal static Teigha.DatabaseServices.GripOverrule GetGripOverruleTarget(GripOverruleHandle* handleSlot)
    {
        nint handlePtr = new System.IntPtr((long)(*(long*)(handleSlot)));
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)(handlePtr);
        return (Teigha.DatabaseServices.GripOverrule)(handle.Target);
    }

    /// <summary>
    /// Replaces the target of an existing overrule handle. The slot must already hold a live
    /// handle.
    /// </summary>
    [System.Security.SecurityCriticalAttribute, System.Diagnostics.DebuggerStepThroughAttribute]
    internal static GripOverruleHandle* SetGripOverruleTarget(GripOverruleHandle* handleSlot, Teigha.DatabaseServices.GripOverrule t)
    {
        nint handlePtr = new System.IntPtr((long)(*(long*)(handleSlot)));
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)(handlePtr);
        handle.Target = (object)(t);
        return handleSlot;
    }

    /// <summary>
    /// aijn runs with the index, and afterwards the table's data pointer is read. Entries are 8
    /// bytes apart, so index 4 is 32 bytes past the start.
    /// </summary>
    internal static void** GetGripListSlot(HandleTable* table, uint index)
    {
        aijn(table, index);
        return (void**)((long)(index * 8ul) + *(long*)(table));
    }

    /// <summary>
    /// Same first-8-bytes read as ReadGripDataPointer.
    /// </summary>
    internal static OdDbGripData* ReadGripOverrulePointer(GripItem* item)
    {
        return (OdDbGripData*)(*(long*)(item));
    }

    /// <summary>
    /// These initialisers store only the node pointer. The list or allocator argument is ignored.
    /// </summary>
    internal static ListIterator* InitTreeIterator(ListIterator* iter, ListNodePtr* _Pnode, ListHead* _Plist)
    {
        *(long*)(iter) = (long)_Pnode;
        return iter;
    }

    internal static TreeIterator* InitTreeHead(TreeIterator* iter, TreeHeadNode* _Ptrarg, TreeNodeHead* _Alloc_arg)
    {
        *(long*)(iter) = (long)_Ptrarg;
        return iter;
    }

    internal static TreeIteratorAlt* InitTreeIteratorEnd(TreeIteratorAlt* iter, TreeHeadNode* _Ptrarg, TreeNodeHead* _Alloc_arg)
    {
        *(long*)(iter) = (long)_Ptrarg;
        return iter;
    }

    internal static void** PassThroughVoidPtr(void** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same length arithmetic as GrowNodeBuffer, sent to ajfr: the requested length is oldLen plus
    /// diff, and the second argument is ignored.
    /// </summary>
    internal static void GrowIndexList(Block54* list, uint unused, uint oldLen, int diff)
    {
        ajfr(list, (uint)(oldLen + diff), true);
    }

    internal static TreeNodePtr* PassThroughTreeSlot(TreeNodePtr* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Direct store with no reference-count call. The mode argument is unused.
    /// </summary>
    internal static SizedRecord25* SetOverruleWrapper(SizedRecord25* slot, Teigha.DatabaseServices.MgGripOverrule* pObject, OdRxObjMod mode)
    {
        *(long*)(slot) = (long)pObject;
        return slot;
    }

    internal static void FreeMemoryBlock(void* p)
    {
        odrxFree(p);
    }

    internal static PairNode* InitListIterator(PairNode* iter, ListNodePtr* _Pnode, ListHead* _Plist)
    {
        *(long*)(iter) = (long)_Pnode;
        return iter;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsIteratorEqual(ListIterator* iter, ListIterator* _Right)
    {
        // True when both iterators hold the same node pointer.
        return (*(long*)(iter) == *(long*)(_Right)) ? true : false;
    }

    internal static ListHead* AsTreeNodeHeader(ListNodeRef* node)
    {
        return (ListHead*)(node);
    }

    internal static TreeIteratorBase* InitTreeRange(TreeIteratorBase* iter, TreeHeadNode* _Pnode, TreeNodeHead* _Plist)
    {
        *(long*)(iter) = (long)_Pnode;
        return iter;
    }

    /// <summary>
    /// Same 32-byte offset as GetTreeHeadSlot.
    /// </summary>
    internal static TreeNodePtr* GetTreeHead(TreeIterator* iter)
    {
        return (TreeNodePtr*)(*(long*)(iter) + 32L);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsTreeIteratorEqual(TreeIteratorAlt* iter, TreeIteratorAlt* _Right)
    {
        return (*(long*)(iter) == *(long*)(_Right)) ? true : false;
    }

    internal static TreeIteratorAlt* ClearTreeIterator(TreeIteratorAlt* iter)
    {
        ajfd((TreeIteratorBase*)iter);
        return iter;
    }

    internal static TreeNodeHead* AsTreeIterator(TreeNodeRef* node)
    {
        return (TreeNodeHead*)(node);
    }

    /// <summary>
    /// Clearing a tree goes through ClearTreeNodeRange, which passes the same address under two
    /// views to ajgr.
    /// </summary>
    internal static void ClearTreeList(TreeBase* tree)
    {
        ClearTreeNodeRange((TreeNodeRef*)tree);
    }

    /// <summary>
    /// Hands the overrule as its OdRxOverrule base to aqnv.
    /// </summary>
    internal static void ReleaseOverruleBase(OdDbGripOverrule* overrule)
    {
        aqnv((OdRxOverrule*)overrule);
    }

    internal static OdDbEntity** AsEntityPtrSlot(TreeNodePtr* _Val)
    {
        return (OdDbEntity**)(_Val);
    }

    internal static void** PassThroughVoid(void** _Arg)
    {
        return _Arg;
    }

    internal static ListIterator* PassThroughIterator(ListIterator* _Arg)
    {
        return _Arg;
    }

    internal static OdDbEntity** PassThroughEntityPtr(OdDbEntity** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Both entity iterator initialisers store the given address in the iterator's first 8 bytes.
    /// </summary>
    internal static EntityIterator* InitEntityIterator(EntityIterator* iter, OdDbEntity** _This_arg)
    {
        *(long*)(iter) = (long)_This_arg;
        return iter;
    }

    internal static TreeNodePtr* PassThroughTreeSlotValue(TreeNodePtr* _Val)
    {
        return _Val;
    }

    internal static ListHead* PassThroughListNode(ListHead* _Val)
    {
        return _Val;
    }

    internal static TreeNodeHead* PassThroughListEnd(TreeNodeHead* _Val)
    {
        return _Val;
    }

    internal static TreeIteratorBase* PassThroughTreeRange(TreeIteratorBase* _It)
    {
        return _It;
    }

    internal static void** PassThroughVoidSlot(void** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The vector is passed as its base type to ajgu. ClearVectorList below does the same for the
    /// other vector type.
    /// </summary>
    internal static void ClearVectorBuffer(EntityVector* vector)
    {
        ajgu((EntityVectorBase*)vector);
    }

    internal static void FreeMemoryAlt(void* p)
    {
        odrxFree(p);
    }

    internal static ListHead* AsTreeNodeValue(ListNodeRef* node)
    {
        return (ListHead*)(node);
    }

    internal static VectorIterator* AsRbNodeHeader(ListNodeRef* node)
    {
        return (VectorIterator*)(node);
    }

    internal static TreeNodePtr* GetTreeHeadAlt(TreeIteratorAlt* iter)
    {
        return (TreeNodePtr*)(*(long*)(iter) + 32L);
    }

    internal static TreeNodeHead* AsTreeListIterator(TreeNodeRef* node)
    {
        return (TreeNodeHead*)(node);
    }

    internal static TreeCompare* AsTreeRangeIterator(TreeNodeRef* node)
    {
        return (TreeCompare*)(node);
    }

    internal static EntityCompare* AsTreeSentinel(TreeNodeRef* node)
    {
        return (EntityCompare*)(node);
    }

    /// <summary>
    /// The one node address is passed twice, reinterpreted once as a head and once as a comparer.
    /// </summary>
    internal static void ClearTreeNodeRange(TreeNodeRef* node)
    {
        ajgr((TreeNodeHead*)(node), (TreeCompare*)(node));
    }

    /// <summary>
    /// Compares the two entity pointers as unsigned addresses, so entities are ordered by where
    /// they sit in memory. Pointers are never seen as negative. For example, 200 and 100 gives
    /// false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsEntityPtrLess(EntityCompare* comparer, OdDbEntity** _Left, OdDbEntity** _Right)
    {
        return ((ulong)(*(long*)(_Left)) < (ulong)(*(long*)(_Right))) ? true : false;
    }

    /// <summary>
    /// Frees the overrule handle and zeroes the slot, the same as FreeGripDataHandle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute, System.Security.SecurityCriticalAttribute]
    internal static void FreeGripOverruleHandle(GripOverruleHandle* handleSlot)
    {
        nint handlePtr = new System.IntPtr((long)(*(long*)(handleSlot)));
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)(handlePtr);
        handle.Free();
        *(long*)(handleSlot) = 0L;

    }

    internal static void NoOpIntRange(int* first, uint count)
    {
    }

    internal static void ClearVectorList(EntityVectorAlt* list)
    {
        ajgu((EntityVectorBase*)list);
    }

    /// <summary>
    /// Passes the map as a MapHeader to ajgs.
    /// </summary>
    internal static void ClearDequeList(EntityMap* map)
    {
        ajgs((MapHeader*)map);
    }

    internal static TreeHeadNode** PassThroughNodeSlot(TreeHeadNode** _Arg)
    {
        return _Arg;
    }

    internal static ListNodePtr** PassThroughNodeRef(ListNodePtr** _Arg)
    {
        return _Arg;
    }

    internal static void** PassThroughVoidValue(void** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies the 8-byte value at source into the destination. The allocator argument is unused.
    /// </summary>
    internal static void AssignVoidPtr(VectorIterator* allocator, void** _Ptr, void** source)
    {
        *(long*)(_Ptr) = *(long*)(source);
    }

    internal static void AssignNodeRef(ListNodePtr** _Obj, ListNodePtr** source)
    {
        *(long*)(_Obj) = *(long*)(source);
    }

    internal static ListNodePtr** PassThroughNodeRefArg(ListNodePtr** _Arg)
    {
        return _Arg;
    }

    internal static TreeHeadNode** PassThroughNodeSlotArg(TreeHeadNode** _Arg)
    {
        return _Arg;
    }

    internal static EntityIterator* InitEntityRef(EntityIterator* iter, OdDbEntity** _This_arg)
    {
        *(long*)(iter) = (long)_This_arg;
        return iter;
    }

    internal static EntityIterator* PassThroughEntityRef(EntityIterator* _Arg)
    {
        return _Arg;
    }

    internal static void AssignNodeSlot(TreeHeadNode** _Obj, TreeHeadNode** source)
    {
        *(long*)(_Obj) = *(long*)(source);
    }

    internal static TreeHeadNode** PassThroughNodeSlotRef(TreeHeadNode** _Arg)
    {
        return _Arg;
    }

    internal static void NoOpTreeRange(TreeIteratorBase* _First, TreeIteratorBase* _Last)
    {
    }

    /// <summary>
    /// Returns the old value and writes the new one as a plain read then write, with no
    /// synchronisation. ExchangeNodeRef below follows the same steps.
    /// </summary>
    internal static TreeHeadNode* ExchangeNodeSlot(TreeHeadNode** _Val, void** _New_val)
    {
        var oldValue = *(long*)(_Val);
        *(long*)(_Val) = *(long*)(_New_val);
        return (TreeHeadNode*)oldValue;
    }

    /// <summary>
    /// Does nothing with the slot.
    /// </summary>
    internal static void NoOpNodeSlot(TreeHeadNode** _Obj)
    {
    }

    internal static ListNodePtr* ExchangeNodeRef(ListNodePtr** _Val, void** _New_val)
    {
        var oldValue = *(long*)(_Val);
        *(long*)(_Val) = *(long*)(_New_val);
        return (ListNodePtr*)oldValue;
    }

    internal static void NoOpNodeRef(ListNodePtr** _Obj)
    {
    }

    internal static void NoOpVoidPtr(VectorIterator* allocator, void** _Ptr)
    {
    }

    internal static ListHead* PassThroughListNodeArg(ListHead* _Val)
    {
        return _Val;
    }

    internal static TreeNodeHead* PassThroughListEndArg(TreeNodeHead* _Val)
    {
        return _Val;
    }

    internal static VectorIterator* AsVectorBase(VectorRef* vector)
    {
        return (VectorIterator*)(vector);
    }

    internal static VectorCompare* AsTreeNodeBase(ListNodeRef* node)
    {
        return (VectorCompare*)(node);
    }

    /// <summary>
    /// Returns the same fixed constant whatever node is passed.
    /// </summary>
    internal static ulong GetMaxTreeSize(ListNodeRef* node)
    {
        return 461168601842738790ul;
    }

    internal static void** PassThroughVoidHandle(void** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Reinterprets the container address under another type without changing it.
    /// </summary>
    internal static EntityCompare* AsEntityIterator(ContainerRef* container)
    {
        return (EntityCompare*)(container);
    }

    internal static TreeCompare* AsTreeIteratorBase(ContainerIter* container)
    {
        return (TreeCompare*)(container);
    }
}
