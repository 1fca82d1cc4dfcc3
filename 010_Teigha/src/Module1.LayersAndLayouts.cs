internal partial class Module1
{
    /// <summary>
    /// Compares only the first 8 bytes of each iterator as one 64-bit value, so two iterators are
    /// equal exactly when they hold the same node address. This method returns the negation of the
    /// IsCifEqual test.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsCifNotEqual(std.NodeIterator* self, std.NodeIterator* _Right)
    {
        return (byte)((byte)(*(long*)self == *(long*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// The two iterators match when their leading 64-bit words are identical. Nothing after the
    /// first 8 bytes is looked at.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsCifEqual(std.NodeIterator* self, std.NodeIterator* _Right)
    {
        return (byte)(*(long*)self == *(long*)_Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// This is the same limit that AllocateCivArray and ComputeCivAllocSize enforce. It is the
    /// largest element count whose product with the 56-byte node size still fits in a ulong.
    /// </summary>
    internal static unsafe ulong GetCioMaxSize(std.CivContainer* self)
    {
        return 329406144173384850uL;
    }

    /// <summary>
    /// Both words are cast to ulong before comparing, so addresses order as unsigned numbers. A
    /// word with the top bit set sorts after a small address instead of before it as a negative
    /// long would.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsLessThanCjs(std.PointerLess* self, void** _Left, void** _Right)
    {
        return (byte)((ulong)(*(long*)_Left) < (ulong)(*(long*)_Right) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Allocates a normal GCHandle whose target is null and writes the handle's value into the
    /// first 8 bytes of self. A later setter can then fill in the target without allocating again.
    /// The handle stays allocated until a matching free call releases it.
    /// </summary>
    [System.Security.SecuritySafeCriticalAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    internal static unsafe GripOverruleHandle* AllocNullHandle(GripOverruleHandle* self)
    {
        nint ptr = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(long*)self = (long)((System.IntPtr)ptr).ToPointer();
        return self;
    }

    /// <summary>
    /// Only the node address is written, into the first 8 bytes of the pair. The pair's address is
    /// returned so the call can be chained.
    /// </summary>
    internal static unsafe std.CivPointerPair* InitPointerPair(std.CivPointerPair* self, std.CivNode* node, std.CivDeleter* deleter)
    {
        *(long*)self = (long)node;
        return self;
    }

    /// <summary>
    /// Forwards to ReleaseCig, which treats this same address as the container's storage.
    /// </summary>
    internal static unsafe void DestroyCig(std.CigOwner* self)
    {
        // This cast works because the owner, container, storage and allocator views all start at
        // one address.
        ReleaseCig((std.CitContainer*)self);
    }

    internal static unsafe std.CitNode** ReturnPointerRef(std.CitNode** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The tuple holds just the address of the caller's entity pointer slot, not the entity pointer
    /// itself. ReadEntityPtr returns that slot address.
    /// </summary>
    internal static unsafe std.EntityArgTuple* InitFromEntityPtr(std.EntityArgTuple* self, std._Exact_args_t tag, OdDbEntity** _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe std.CivNode** IdentityCivRef(std.CivNode** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The 56 passed as the block size matches one node as sized by AllocateCivArray. Blocks freed
    /// here are expected to be single nodes of that size.
    /// </summary>
    internal static unsafe void FreeCivBlock(std.CivAllocator* _Al, std.CivNode* _Ptr)
    {
        void* _Block;
        _Block = (void*)_Ptr;
        delete(_Block, 56uL);
    }

    internal static unsafe std.PointerLess* CastCjxToCjs(std.PointerLessWrapper* self)
    {
        return (std.PointerLess*)self;
    }

    internal static unsafe ulong GetCjeMaxSize(std.CitAllocator* allocator)
    {
        return 461168601842738790uL;
    }

    internal static unsafe std.CitAllocator* CastCigToCje(std.CitContainer* self)
    {
        return (std.CitAllocator*)self;
    }

    /// <summary>
    /// Passes self twice, once as storage and once as allocator, because both views live at the
    /// container's own address.
    /// </summary>
    internal static unsafe void ReleaseCig(std.CitContainer* self)
    {
        TidyCitStorage((std.CitStorage*)self, (std.CitAllocator*)self);
    }

    internal static unsafe void NoOpCiw(std.CivDeleter* self, std.CivNode* _Ptr)
    {
    }

    internal static unsafe ulong GetCjiMaxSize(std.CivAllocator* allocator)
    {
        return 329406144173384850uL;
    }

    internal static unsafe std.CivAllocator* CastCioToCji(std.CivContainer* self)
    {
        return (std.CivAllocator*)self;
    }

    /// <summary>
    /// Stores the node returned by BuyCivHeadNode as the container's first word. The container
    /// itself serves as the allocator argument.
    /// </summary>
    internal static unsafe void AssignCioFromCji(std.CivContainer* self)
    {
        *(long*)self = (long)BuyCivHeadNode((std.CivAllocator*)self);
    }

    /// <summary>
    /// Stores the address of the caller's entity pointer slot in the holder's first word, like
    /// InitFromEntityPtr does for the tuple.
    /// </summary>
    internal static unsafe std.EntityArgHolder* InitCjyFromArg(std.EntityArgHolder* self, OdDbEntity** _Arg)
    {
        *(long*)self = (long)_Arg;
        return self;
    }

    /// <summary>
    /// Reads back the slot address that InitFromEntityPtr stored. Dereferencing the result yields
    /// the entity pointer itself.
    /// </summary>
    internal static unsafe OdDbEntity** ReadEntityPtr(std.EntityArgTuple* _Tuple)
    {
        return (OdDbEntity**)(*(long*)_Tuple);
    }

    /// <summary>
    /// Swaps a new value in and hands back the old one. For example, if *_Val holds node A and
    /// *_New_val holds node B, then afterwards *_Val holds B and A is returned. *_New_val is not
    /// changed.
    /// </summary>
    internal static unsafe std.CivNode* ExchangeCivPointer(std.CivNode** _Val, std.CivNode** _New_val)
    {
        long _Result = *(long*)_Val;
        *(long*)_Val = (long)(*(long*)_New_val);
        return (std.CivNode*)_Result;
    }

    internal static unsafe std.ForwardedValue* IdentityCjm(std.ForwardedValue* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void** IdentityVoidRef(void** _Val)
    {
        return _Val;
    }

    internal static unsafe std.CitAllocator* CastCjrToCje(std.CitAllocatorBase* self)
    {
        return (std.CitAllocator*)self;
    }

    internal static unsafe std.CitNode* AllocateCitArray(std.CitAllocator* self, ulong _Count)
    {
        if (_Count > 461168601842738790uL)
        {
            ThrowBadArrayLength();
        }

        ulong _Bytes = _Count * 40uL;
        void* result;
        if (_Bytes == 0L)
        {
            result = null;
        }
        else if (_Bytes >= 4096L)
        {
            result = AllocateAlignedBlock(_Bytes);
        }
        else
        {
            result = @new(_Bytes);
        }

        return (std.CitNode*)result;
    }

    internal static unsafe std.CivAllocator* CastCjvToCji(std.CivAllocatorBase* self)
    {
        return (std.CivAllocator*)self;
    }

    internal static unsafe std.CivNode* AllocateCivArray(std.CivAllocator* self, ulong _Count)
    {
        if (_Count > 329406144173384850uL)
        {
            ThrowBadArrayLength();
        }

        ulong _Bytes = _Count * 56uL;
        void* result;
        if (_Bytes == 0L)
        {
            result = null;
        }
        else if (_Bytes >= 4096L)
        {
            result = AllocateAlignedBlock(_Bytes);
        }
        else
        {
            result = @new(_Bytes);
        }

        return (std.CivNode*)result;
    }

    internal static unsafe std.EntityArgTuple* IdentityCjg(std.EntityArgTuple* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The size given to delete is one 40-byte node, matching the node size that AllocateCitArray
    /// uses.
    /// </summary>
    internal static unsafe void FreeCitArray(std.CitAllocator* _Al, std.CitNode* _Ptr)
    {
        void* _Block;
        _Block = (void*)_Ptr;
        delete(_Block, 40uL);
    }

    /// <summary>
    /// Copies the 64-bit node address from source into _Obj and leaves source unchanged.
    /// </summary>
    internal static unsafe void CopyCivPointer(std.CivNode** _Obj, std.CivNode** source)
    {
        *(long*)_Obj = (long)(*(long*)source);
    }

    /// <summary>
    /// Runs the same overflow guard as AllocateCivArray but only returns the byte count. For
    /// example, 2 nodes give 112 bytes, and any count over the limit reaches ThrowBadArrayLength
    /// instead.
    /// </summary>
    internal static ulong ComputeCivAllocSize(ulong _Count)
    {
        if (_Count > 329406144173384850uL)
        {
            ThrowBadArrayLength();
        }

        return _Count * 56uL;
    }

    internal static unsafe std.CivAllocator* IdentityCji(std.CivAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Same exchange as ExchangeCivPointer, for the 40-byte node type. The previous address is
    /// returned, and the new one stays in *_New_val as well.
    /// </summary>
    internal static unsafe std.CitNode* ExchangeCitPointer(std.CitNode** _Val, std.CitNode** _New_val)
    {
        long _Result = *(long*)_Val;
        *(long*)_Val = (long)(*(long*)_New_val);
        return (std.CitNode*)_Result;
    }

    /// <summary>
    /// Frees one 40-byte node, the same size FreeCitArray passes.
    /// </summary>
    internal static unsafe void FreeCitBlock(std.CitAllocator* _Al, std.CitNode* _Ptr)
    {
        void* _Block;
        _Block = (void*)_Ptr;
        delete(_Block, 40uL);
    }

    /// <summary>
    /// Installs the head node produced by BuyCitHeadNode as the container's first word, with the
    /// container acting as its own allocator.
    /// </summary>
    internal static unsafe void AssignCigFromCje(std.CitContainer* self)
    {
        *(long*)self = (long)BuyCitHeadNode((std.CitAllocator*)self);
    }

    internal static unsafe std.PointerLess* IdentityCjs(std.PointerLess* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyCitPointer(std.CitNode** _Obj, std.CitNode** source)
    {
        *(long*)_Obj = (long)(*(long*)source);
    }

    internal static unsafe std.CitAllocator* IdentityCje(std.CitAllocator* self)
    {
        return self;
    }

    internal static unsafe std.CitNode** IdentityCitRef(std.CitNode** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Each Read*Ptr method in this file simply reinterprets the slot's first 8 bytes as the typed
    /// object pointer. None of them checks for null.
    /// </summary>
    internal static unsafe OdDbGroundPlaneBackground* ReadGroundPlaneBackgroundPtr(YarnwoodSlot* self)
    {
        return (OdDbGroundPlaneBackground*)(*(long*)self);
    }

    /// <summary>
    /// Clears the slot before calling QueryGroundPlaneBackground, so the query starts from an empty
    /// slot rather than leftover bytes. Only the first word of the source object pointer is passed
    /// on.
    /// </summary>
    internal static unsafe YarnwoodSlot* InitGroundPlaneFromObject(YarnwoodSlot* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryGroundPlaneBackground(self, *(long*)pObject);
        return self;
    }

    internal static unsafe OdDbGroup* ReadGroupPtr(CobaltSlot* self)
    {
        return (OdDbGroup*)(*(long*)self);
    }

    /// <summary>
    /// Follows the same clear-then-query pattern as InitGroundPlaneFromObject, here through
    /// QueryGroup.
    /// </summary>
    internal static unsafe CobaltSlot* InitGroupFromObject(CobaltSlot* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryGroup(self, *(long*)pObject);
        return self;
    }

    /// <summary>
    /// Returns the handle's raw 64 bits reinterpreted as unsigned.
    /// </summary>
    internal static unsafe ulong ReadHandleValue(OdDbHandle* self)
    {
        return (ulong)(*(long*)self);
    }

    internal static unsafe NativeObjectBase* CreateGeLine2dWrapper(OdGeLine2d* pT, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bOwner)
    {
        OpaqueRecord32AD* ptr = (OpaqueRecord32AD*)@new(32uL);
        bool ptrOk = false;
        OpaqueRecord32AD* retval;
        try
        {
            if (ptr != null)
            {
                retval = ConstructGeLine2dWrapper(ptr, pT, bOwner);
                ptrOk = true;
            }
            else
            {
                retval = null;
                ptrOk = true;
            }
        }
        finally
        {
            if (!ptrOk)
            {
                delete(ptr, 32uL);
            }
        }

        return (NativeObjectBase*)retval;
    }

    internal static unsafe OdDbHatch* ReadHatchPtr(FerruleSlot* self)
    {
        return (OdDbHatch*)(*(long*)self);
    }

    /// <summary>
    /// Same pattern again: clear the slot, then let QueryHatch fill it from the source object's
    /// first word.
    /// </summary>
    internal static unsafe FerruleSlot* InitHatchFromObject(FerruleSlot* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryHatch(self, *(long*)pObject);
        return self;
    }

    /// <summary>
    /// The stored word points at the element data, and the buffer header sits 16 bytes before it.
    /// That header address is what ReleaseNativeRecord37Buffer receives.
    /// </summary>
    internal static unsafe void ReleaseCkbBuffer(NativeRecord37* self)
    {
        ReleaseNativeRecord37Buffer(*(long*)self + (-16));
    }

    /// <summary>
    /// The index is checked first. If the buffer is shared, CopyColorsIfShared runs next, and only
    /// then is the address computed, so the returned element can be written without affecting other
    /// holders. Each color takes 32 bytes, so index 3 resolves to the data start plus 96.
    /// </summary>
    internal static unsafe OdCmColor* GetColorAt(NativeRecord37* self, uint index)
    {
        AssertColorIndex(self, index);
        CopyColorsIfShared(self);
        return (OdCmColor*)((long)(index * 32L) + *(long*)self);
    }

    /// <summary>
    /// The buffer header lies 16 bytes before the data pointer, the same layout as NativeRecord37.
    /// </summary>
    internal static unsafe void ReleaseCkcBuffer(NativeRecord73* self)
    {
        ReleaseNativeRecord73Buffer(*(long*)self + (-16));
    }

    /// <summary>
    /// The new length passed on is oldLen plus diff, computed in unsigned arithmetic. With oldLen
    /// 10 and diff -3, the cast wraps diff and the sum comes back to 7. The true flag is forwarded
    /// to CopyBlock51Buffer unchanged.
    /// </summary>
    internal static unsafe void ResizeAan(Block51* self, uint offset, uint oldLen, int diff)
    {
        CopyBlock51Buffer(self, oldLen + (uint)diff, true);
    }

    /// <summary>
    /// Treats the buffer header as an OdRefCounter and passes it to AddRefCounter.
    /// </summary>
    internal static unsafe void ReleaseBufferRef(NativeRecord37.Buffer* self)
    {
        AddRefCounter((OdRefCounter*)self);
    }

    internal static unsafe void ReleaseCkcBufferRef(NativeRecord73.Buffer* self)
    {
        AddRefCounter((OdRefCounter*)self);
    }

    /// <summary>
    /// Reads the reference count from the header 16 bytes before the data. A count above 1 means
    /// another holder shares the same elements, which is the case GetColorAt guards against before
    /// handing out a writable element.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsCkbShared(NativeRecord37* self)
    {
        return (byte)(GetRefCount(*(long*)self + (-16)) > 1 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Returns the header address, 16 bytes before the data pointer. ReadCkbBuffer computes the
    /// same value.
    /// </summary>
    internal static unsafe NativeRecord37.Buffer* GetCkbBuffer(NativeRecord37* self)
    {
        return (NativeRecord37.Buffer*)(*(long*)self + (-16));
    }

    internal static unsafe NativeRecord37.Buffer* ReadCkbBuffer(NativeRecord37* self)
    {
        return (NativeRecord37.Buffer*)(*(long*)self + (-16));
    }

    internal static unsafe NativeRecord73.Buffer* GetCkcBuffer(NativeRecord73* self)
    {
        return (NativeRecord73.Buffer*)(*(long*)self + (-16));
    }

    /// <summary>
    /// Always reports false; nothing is read.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NeverOwned()
    {
        return false;
    }

    /// <summary>
    /// The body is empty, so neither the array nor its elements are touched.
    /// </summary>
    internal static unsafe void ReleaseCurveArray(OdGeCurve2d** objects, uint numObjects)
    {
    }

    internal static unsafe OdCmColor* IdentityOdCmColor(OdCmColor* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Builds the element from value through ConstructColor. ClearColor uses the argument-less
    /// overload, and AssignColorValue instead goes through CopyColor.
    /// </summary>
    internal static unsafe void SetColorValue(OdCmColor* pElement, OdCmColor* value)
    {
        ConstructColor(pElement, value);
    }

    internal static unsafe void ClearColor(OdCmColor* pElement)
    {
        ConstructColor(pElement);
    }

    internal static unsafe void ReleaseCurve2d(OdGeCurve2d** pObject)
    {
    }

    internal static unsafe void AssignColorValue(OdCmColor* pElement, OdCmColor* value)
    {
        CopyColor(pElement, value);
    }

    /// <summary>
    /// The source buffer's count is raised before the old buffer is released. When self and source
    /// already share a buffer, the count therefore never drops to zero in between and the shared
    /// data stays alive. Only then is the source data pointer copied into self.
    /// </summary>
    internal static unsafe NativeRecord72* AssignBig(NativeRecord72* self, NativeRecord72* source)
    {
        AddRefCounter((OdRefCounter*)(*(long*)source + (-16)));
        ReleaseNativeRecord72Buffer(*(long*)self + (-16));
        *(long*)self = *(long*)source;
        return self;
    }

    internal static unsafe OdDbHelix* ReadHelixPtr(GiltSlot* self)
    {
        return (OdDbHelix*)(*(long*)self);
    }

    internal static unsafe GiltSlot* InitHelixFromObject(GiltSlot* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryHelix(self, *(long*)pObject);
        return self;
    }

    /// <summary>
    /// Reinterprets the managed-side overrule as an OdDbHighlightOverrule at the same address and
    /// forwards all arguments unchanged to HighlightEntity.
    /// </summary>
    internal static unsafe void ApplyHighlightOverrule(Teigha.DatabaseServices.MgHighlightOverrule* self, OdDbEntity* pSubject, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDoIt, OdDbFullSubentPath* pSubId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool highlightAll)
    {
        HighlightEntity((OdDbHighlightOverrule*)self, pSubject, bDoIt, pSubId, highlightAll);
    }

    internal static unsafe Teigha.DatabaseServices.MgHighlightOverrule* ReadMgHighlightOverrulePtr(SizedRecord26* self)
    {
        return (Teigha.DatabaseServices.MgHighlightOverrule*)(*(long*)self);
    }

    /// <summary>
    /// Turns the stored 64-bit word back into an IntPtr, converts it to a GCHandle, and casts the
    /// target. A null target comes back as null. A target of any other type makes the cast throw
    /// InvalidCastException.
    /// </summary>
    [System.Security.SecuritySafeCriticalAttribute]
    internal static unsafe Teigha.DatabaseServices.HighlightOverrule GetHighlightOverrule(HighlightOverruleHandle* self)
    {
        nint ptr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr;
        return (Teigha.DatabaseServices.HighlightOverrule)gchandle.Target;
    }

    /// <summary>
    /// Replaces the target of the existing handle in place. The word in self stays the same, so
    /// every holder of that handle value sees the new object.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.Security.SecurityCriticalAttribute]
    internal static unsafe HighlightOverruleHandle* SetHighlightOverrule(HighlightOverruleHandle* self, Teigha.DatabaseServices.HighlightOverrule t)
    {
        nint ptr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gchandle.Target = t;
        return self;
    }

    /// <summary>
    /// Stores the object address in the slot's first word.
    /// </summary>
    internal static unsafe SizedRecord26* InitMgHighlightOverrule(SizedRecord26* self, Teigha.DatabaseServices.MgHighlightOverrule* pObject, OdRxObjMod mode)
    {
        *(long*)self = (long)pObject;
        return self;
    }

    internal static unsafe void FreeRawBlock(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Both this and DestroyMgHighlight hand their object, viewed at the same address, to
    /// ReleaseNativeBlock1083.
    /// </summary>
    internal static unsafe void DestroyCkg(LightRecord* self)
    {
        ReleaseNativeBlock1083((NativeBlock1083*)self);
    }

    internal static unsafe void DestroyMgHighlight(Teigha.DatabaseServices.MgHighlightOverrule* self)
    {
        ReleaseNativeBlock1083((NativeBlock1083*)self);
    }

    internal static unsafe void ReleaseHighlightOverrule(OdDbHighlightOverrule* self)
    {
        DestroyRxOverrule((OdRxOverrule*)self);
    }

    internal static unsafe void FreeRawPointer(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Frees the GCHandle and then zeroes the slot, so the stale handle value is not left behind
    /// for later Get or Set calls.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.Security.SecurityCriticalAttribute]
    internal static unsafe void FreeHighlightHandle(HighlightOverruleHandle* self)
    {
        nint ptr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gchandle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Same null-target allocation as AllocNullHandle. SetHighlightOverrule is expected to supply
    /// the target afterwards.
    /// </summary>
    [System.Security.SecuritySafeCriticalAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    internal static unsafe HighlightOverruleHandle* AllocHighlightHandle(HighlightOverruleHandle* self)
    {
        nint ptr = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(long*)self = (long)((System.IntPtr)ptr).ToPointer();
        return self;
    }

    /// <summary>
    /// Appends the matches to the caller's list without clearing it first, so calling this twice on
    /// one directory adds duplicates. A null, empty or nonexistent directory leaves the list
    /// unchanged. Directory.GetFiles with a filter searches only the top directory.
    /// </summary>
    internal static void CollectFiles(ref System.Collections.Generic.List<string> files, string directory, string filter)
    {
        if (!(directory == null) && !(directory == "") && System.IO.Directory.Exists(directory))
        {
            string[] found = System.IO.Directory.GetFiles(directory, filter);
            for (int i = 0; i < found.Length; i++)
            {
                files.Add(found[i]);
            }
        }
    }

    /// <summary>
    /// Recovers the managed Database from the GCHandle value stored in the slot. This is the same
    /// conversion used for the other handle types.
    /// </summary>
    [System.Security.SecuritySafeCriticalAttribute]
    internal static unsafe Teigha.DatabaseServices.Database GetDatabaseFromHandle(DatabaseHandle* self)
    {
        nint ptr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr;
        return (Teigha.DatabaseServices.Database)gchandle.Target;
    }

    /// <summary>
    /// Retargets the existing handle to t, leaving the stored handle value untouched.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.Security.SecurityCriticalAttribute]
    internal static unsafe DatabaseHandle* SetDatabaseHandle(DatabaseHandle* self, Teigha.DatabaseServices.Database t)
    {
        nint ptr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gchandle.Target = t;
        return self;
    }

    /// <summary>
    /// Releases the handle and zeroes the slot. A second call would find zero instead of a handle
    /// value.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.Security.SecurityCriticalAttribute]
    internal static unsafe void FreeDatabaseHandle(DatabaseHandle* self)
    {
        nint ptr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gchandle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Unlike the null-target allocators, this one pins t as the handle's target right away, so no
    /// separate Set call is needed.
    /// </summary>
    internal static unsafe DatabaseHandle* AllocDatabaseHandle(DatabaseHandle* self, Teigha.DatabaseServices.Database t)
    {
        nint ptr = (nint)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)self = (long)((System.IntPtr)ptr).ToPointer();
        return self;
    }

    internal static unsafe Teigha.DatabaseServices.OdMgHostApplicationServices* ReadHostServicesPtr(SizedRecord38* self)
    {
        return (Teigha.DatabaseServices.OdMgHostApplicationServices*)(*(long*)self);
    }

    /// <summary>
    /// GetHostServices and ReadHostServicesHandle run identical code and return the same object for
    /// the same slot.
    /// </summary>
    [System.Security.SecuritySafeCriticalAttribute]
    internal static unsafe Teigha.DatabaseServices.HostApplicationServices GetHostServices(HostServicesHandle* self)
    {
        nint ptr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr;
        return (Teigha.DatabaseServices.HostApplicationServices)gchandle.Target;
    }

    [System.Security.SecuritySafeCriticalAttribute]
    internal static unsafe Teigha.DatabaseServices.HostApplicationServices ReadHostServicesHandle(HostServicesHandle* self)
    {
        nint ptr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr;
        return (Teigha.DatabaseServices.HostApplicationServices)gchandle.Target;
    }

    /// <summary>
    /// Swaps the target held by the host services handle, and the slot keeps the same handle value.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.Security.SecurityCriticalAttribute]
    internal static unsafe HostServicesHandle* SetHostServicesHandle(HostServicesHandle* self, Teigha.DatabaseServices.HostApplicationServices t)
    {
        nint ptr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gchandle.Target = t;
        return self;
    }

    /// <summary>
    /// Frees the host services handle and clears the slot to zero.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.Security.SecurityCriticalAttribute]
    internal static unsafe void FreeHostServicesHandle(HostServicesHandle* self)
    {
        nint ptr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gchandle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Allocates the handle with t already as its target, like AllocDatabaseHandle.
    /// </summary>
    internal static unsafe HostServicesHandle* AllocHostServicesHandle(HostServicesHandle* self, Teigha.DatabaseServices.HostApplicationServices t)
    {
        nint ptr = (nint)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)self = (long)((System.IntPtr)ptr).ToPointer();
        return self;
    }

    /// <summary>
    /// Both font services readers reinterpret the first word; they differ only in name.
    /// </summary>
    internal static unsafe OdFontServices* ReadFontServicesPtr(NativeBlock069* self)
    {
        return (OdFontServices*)(*(long*)self);
    }

    internal static unsafe OdFontServices* ReadFontServicesRef(NativeBlock069* self)
    {
        return (OdFontServices*)(*(long*)self);
    }

    /// <summary>
    /// Clears the slot and then calls QueryFontServices with the first word of the source object.
    /// </summary>
    internal static unsafe NativeBlock069* InitFontServicesFromObject(NativeBlock069* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryFontServices(self, *(long*)pObject);
        return self;
    }

    /// <summary>
    /// This variant takes an OdBaseObjectPtr rather than an OdRxObjectPtr, but it still passes only
    /// the first word to the query.
    /// </summary>
    internal static unsafe NativeBlock009* InitBomFromObject(NativeBlock009* self, OdBaseObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryNativeBlock009(self, *(long*)pObject);
        return self;
    }

    internal static unsafe OdGsModule* ReadGsModulePtr(EmberLedger* self)
    {
        return (OdGsModule*)(*(long*)self);
    }

    /// <summary>
    /// Clear-then-query again, here through QueryGsModule from a base object pointer.
    /// </summary>
    internal static unsafe EmberLedger* InitGsModuleFromObject(EmberLedger* self, OdBaseObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryGsModule(self, *(long*)pObject);
        return self;
    }

    /// <summary>
    /// Sets the first 8 bytes to zero and returns the same address.
    /// </summary>
    internal static unsafe DeltaGauge* ZeroWc(DeltaGauge* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Records the host services object address in the slot's first word.
    /// </summary>
    internal static unsafe SizedRecord38* InitMgHostServices(SizedRecord38* self, Teigha.DatabaseServices.OdMgHostApplicationServices* pObject, OdRxObjMod mode)
    {
        *(long*)self = (long)pObject;
        return self;
    }

    internal static unsafe void FreeBlockAlt(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Records the undo controller address in the first word.
    /// </summary>
    internal static unsafe UndoControllerPtr* InitUndoController(UndoControllerPtr* self, ExUndoController* pObject, OdRxObjMod mode)
    {
        *(long*)self = (long)pObject;
        return self;
    }

    internal static unsafe void FreeUndoBlock(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Forwards to TidyCkuContainer.
    /// </summary>
    internal static unsafe void DestroyCkt(std.CkuContainer* self)
    {
        TidyCkuContainer(self);
    }

    internal static unsafe void ReleaseUndoController(OdDbUndoController* self)
    {
        ReleaseRxObject((OdRxObject*)self);
    }

    internal static unsafe void FreeBufferA(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void FreeBufferB(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Creates a GCHandle with a null target for host services. SetHostServicesHandle fills it in
    /// later.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.Security.SecuritySafeCriticalAttribute]
    internal static unsafe HostServicesHandle* AllocEmptyHostServicesHandle(HostServicesHandle* self)
    {
        nint ptr = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(long*)self = (long)((System.IntPtr)ptr).ToPointer();
        return self;
    }

    /// <summary>
    /// Blocks freed here are sized as one 24-byte node.
    /// </summary>
    internal static unsafe void FreeCkvBlock(std.CkuAllocator* _Al, std.CkuNode* _Ptr)
    {
        void* _Block;
        _Block = (void*)_Ptr;
        delete(_Block, 24uL);
    }

    internal static unsafe std.CkuAllocator* CastCktToCkv(std.CkuContainer* self)
    {
        return (std.CkuAllocator*)self;
    }

    internal static unsafe void NoOpCku(std.CkuNode** _Obj)
    {
    }

    internal static unsafe std.CkuAllocator* CastCkwToCkv(std.CkuAllocatorBase* self)
    {
        return (std.CkuAllocator*)self;
    }

    internal static unsafe Block62* IdentityAdg(Block62* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Releases the buffer whose header sits 16 bytes before the Block62 data pointer.
    /// </summary>
    internal static unsafe void ReleaseAdgBuffer(std.CkuAllocator* allocator, Block62* _Ptr)
    {
        ReleaseBlock62Buffer(*(long*)_Ptr + (-16));
    }

    /// <summary>
    /// Always releases the referenced buffer first. Only when bit 0 of flags is set is the 8-byte
    /// Block62 itself deleted, so flags 1 or 3 free it and flags 0 or 2 do not. The original
    /// address is returned in both cases.
    /// </summary>
    internal static unsafe void* ReleaseAdgWithFlags(Block62* self, uint flags)
    {
        ReleaseBlock62Buffer(*(long*)self + (-16));
        if ((flags & 1u) != 0)
        {
            delete(self, 8uL);
        }

        return self;
    }

    /// <summary>
    /// Reports true without reading self.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsHyperlinkValid(OdMgHyperlinkImpl* self)
    {
        return true;
    }

    /// <summary>
    /// Always returns zero.
    /// </summary>
    internal static unsafe int GetHyperlinkCount(OdMgHyperlinkImpl* self)
    {
        return 0;
    }

    internal static unsafe OdDbIdMappingIter* ReadIdMappingIterPtr(TinderSlot* self)
    {
        return (OdDbIdMappingIter*)(*(long*)self);
    }

    internal static unsafe OdDbIdMapping* ReadIdMappingPtr(RowanSlot* self)
    {
        return (OdDbIdMapping*)(*(long*)self);
    }

    internal static unsafe OdDbImageBackground* ReadImageBackgroundPtr(NativeBlock012* self)
    {
        return (OdDbImageBackground*)(*(long*)self);
    }

    /// <summary>
    /// Clears the slot and lets QueryImageBackground fill it from the source object's first word.
    /// </summary>
    internal static unsafe NativeBlock012* InitImageBackgroundFromObject(NativeBlock012* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryImageBackground(self, *(long*)pObject);
        return self;
    }

    internal static unsafe void ReleaseLayerStateReactor(OdDbLayerStateManagerReactor* self)
    {
        ReleaseRxObject((OdRxObject*)self);
    }

    /// <summary>
    /// Hands over the stored pointer and zeroes the slot in the same step. The caller becomes the
    /// only holder, and a second call returns null.
    /// </summary>
    internal static unsafe Teigha.DatabaseServices.LayerStateManagerReactorImpl* TakeLayerStateReactorImpl(SizedRecord22* self)
    {
        long result = *(long*)self;
        *(long*)self = 0L;
        return (Teigha.DatabaseServices.LayerStateManagerReactorImpl*)result;
    }

    /// <summary>
    /// Points the existing layer state handle at t without changing the handle value in self.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.Security.SecurityCriticalAttribute]
    internal static unsafe LayerStateHandle* SetLayerStateHandle(LayerStateHandle* self, Teigha.DatabaseServices.LayerStateManager t)
    {
        nint ptr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gchandle.Target = t;
        return self;
    }

    /// <summary>
    /// Frees the layer state handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.Security.SecurityCriticalAttribute]
    internal static unsafe void FreeLayerStateHandle(LayerStateHandle* self)
    {
        nint ptr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gchandle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Allocates a null-target handle for the layer state manager. SetLayerStateHandle assigns the
    /// real target.
    /// </summary>
    [System.Security.SecuritySafeCriticalAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    internal static unsafe LayerStateHandle* AllocLayerStateHandle(LayerStateHandle* self)
    {
        nint ptr = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(long*)self = (long)((System.IntPtr)ptr).ToPointer();
        return self;
    }

    /// <summary>
    /// Stores the reactor implementation's address in the slot's first word.
    /// </summary>
    internal static unsafe SizedRecord22* InitLayerStateReactorImpl(SizedRecord22* self, Teigha.DatabaseServices.LayerStateManagerReactorImpl* pObject, OdRxObjMod mode)
    {
        *(long*)self = (long)pObject;
        return self;
    }

    internal static unsafe void FreeLayerStateBuffer(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void FreeLayerStateBufferAlt(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Turns the stored word back into a GCHandle and casts its target to LayerStateManager. A null
    /// target yields null.
    /// </summary>
    [System.Security.SecuritySafeCriticalAttribute]
    internal static unsafe Teigha.DatabaseServices.LayerStateManager GetLayerStateManager(LayerStateHandle* self)
    {
        nint ptr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr;
        return (Teigha.DatabaseServices.LayerStateManager)gchandle.Target;
    }

    internal static unsafe OdDbLayerTableRecord* ReadLayerTableRecordPtr(NativeBlock083* self)
    {
        return (OdDbLayerTableRecord*)(*(long*)self);
    }

    /// <summary>
    /// InitLayerTableRecord and InitLayerRecordFromObject both clear the slot and run
    /// QueryLayerTableRecord, one from a base object pointer and one from an Rx object pointer.
    /// </summary>
    internal static unsafe NativeBlock083* InitLayerTableRecord(NativeBlock083* self, OdBaseObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryLayerTableRecord(self, *(long*)pObject);
        return self;
    }

    internal static unsafe OdDbSymbolTableIterator* ReadSymbolTableIteratorPtr(NativeBlock123* self)
    {
        return (OdDbSymbolTableIterator*)(*(long*)self);
    }

    internal static unsafe OdDbLayerTableRecord* ReadLayerRecordPtr(NativeBlock083* self)
    {
        return (OdDbLayerTableRecord*)(*(long*)self);
    }

    internal static unsafe NativeBlock083* InitLayerRecordFromObject(NativeBlock083* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0L;
        QueryLayerTableRecord(self, *(long*)pObject);
        return self;
    }

    internal static unsafe Teigha.DatabaseServices.OdMgLayoutPaperPE* ReadLayoutPaperPEPtr(SizedRecord39* self)
    {
        return (Teigha.DatabaseServices.OdMgLayoutPaperPE*)(*(long*)self);
    }

    /// <summary>
    /// Recovers the managed LayoutPaperPE from the handle value stored in the slot.
    /// </summary>
    [System.Security.SecuritySafeCriticalAttribute]
    internal static unsafe Teigha.DatabaseServices.LayoutPaperPE GetLayoutPaperPE(LayoutPaperHandle* self)
    {
        nint ptr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr;
        return (Teigha.DatabaseServices.LayoutPaperPE)gchandle.Target;
    }

    /// <summary>
    /// Retargets the existing handle to t, and the stored handle value stays the same.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.Security.SecurityCriticalAttribute]
    internal static unsafe LayoutPaperHandle* SetLayoutPaperPEHandle(LayoutPaperHandle* self, Teigha.DatabaseServices.LayoutPaperPE t)
    {
        nint ptr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gchandle.Target = t;
        return self;
    }

    /// <summary>
    /// Records the paper protocol extension's address in the slot's first word.
    /// </summary>
    internal static unsafe SizedRecord39* InitLayoutPaperPE(SizedRecord39* self, Teigha.DatabaseServices.OdMgLayoutPaperPE* pObject, OdRxObjMod mode)
    {
        *(long*)self = (long)pObject;
        return self;
    }

    internal static unsafe void FreeLayoutPaperBuffer(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void ReleaseLayoutPaperPE(OdDbLayoutPaperPE* self)
    {
        ReleaseRxObject((OdRxObject*)self);
    }

    internal static unsafe void FreeLayoutPaperBufferAlt(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Releases the layout paper handle and resets the slot to zero.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.Security.SecurityCriticalAttribute]
    internal static unsafe void FreeLayoutPaperHandle(LayoutPaperHandle* self)
    {
        nint ptr = new System.IntPtr(*(long*)self);
        System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr;
        gchandle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Creates an empty GCHandle for the layout paper extension, to be filled by
    /// SetLayoutPaperPEHandle.
    /// </summary>
    [System.Security.SecuritySafeCriticalAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    internal static unsafe LayoutPaperHandle* AllocLayoutPaperHandle(LayoutPaperHandle* self)
    {
        nint ptr = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(long*)self = (long)((System.IntPtr)ptr).ToPointer();
        return self;
    }

    internal static unsafe void ReleaseLayoutManagerReactor(OdDbLayoutManagerReactor* self)
    {
        ReleaseRxObject((OdRxObject*)self);
    }

    /// <summary>
    /// Like TakeLayerStateReactorImpl, this returns the stored pointer and clears the slot, so only
    /// the first call gets a non-null result.
    /// </summary>
    internal static unsafe Teigha.DatabaseServices.LayoutManagerReactorImpl* TakeLayoutManagerReactorImpl(SizedRecord23* self)
    {
        long result = *(long*)self;
        *(long*)self = 0L;
        return (Teigha.DatabaseServices.LayoutManagerReactorImpl*)result;
    }
}
