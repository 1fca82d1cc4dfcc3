internal partial class Module1
{
    internal static unsafe void* PlacementNew(ulong size, void* _Where, dq.__clr_placement_new_t tag) => _Where;

    internal static unsafe void delete(void* pointer, void* place, dq.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ga.__clr_placement_new_t tag) => _Where;

    internal static unsafe void delete(void* pointer, void* place, ga.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void AssignRange(Block62* self, byte* first, byte* last) => agri(self, first, last);

    internal static unsafe OdDbSortentsTable* ReadSortentsTable(NativeBlock1112* self) => *(OdDbSortentsTable**)self;

    internal static unsafe OdDbBlockEnd* ReadBlockEnd(PebbleSlot* self) => *(OdDbBlockEnd**)self;

    internal static unsafe OdDbBlockBegin* ReadBlockBegin(NectarSlot* self) => *(OdDbBlockBegin**)self;

    internal static unsafe OdDbBlockTableRecord* ReadBlockTableRecord(CometSlot* self) => *(OdDbBlockTableRecord**)self;

    internal static unsafe CometSlot* InitBlockTableRecordFrom(CometSlot* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0L;
        acmj(self, *(OdRxObject**)pObject);
        return self;
    }

    /// <summary>
    /// Inserts the range that azdl and agro return for otherArray at the position azdl returns for
    /// self. BeginBytes returns the same position. Returns self so calls can chain.
    /// </summary>
    internal static unsafe Block62* CopyVector(Block62* self, Block62* otherArray)
    {
        byte* insertAt;
        byte* rangeStart;
        // The end pointer is taken before the start. Both come from otherArray and must stay valid
        // until agrs returns.
        byte* rangeEnd = agro(otherArray);
        rangeStart = azdl(otherArray);
        insertAt = azdl(self);
        agrs(self, insertAt, rangeStart, rangeEnd);
        return self;
    }

    internal static unsafe OdDbObjectIterator* ReadObjectIterator(NativeBlock45* self) => *(OdDbObjectIterator**)self;

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe EntityInsertStack* AssignFrom(EntityInsertStack* self, EntityInsertStack* source)
    {
        long data = *(long*)source;
        *(long*)self = data;
        aodr(data - 16);
        return self;
    }

    internal static unsafe void InsertRange(Block62* self, byte* before, byte* first, byte* last) => agrs(self, before, first, last);

    /// <summary>
    /// Hands the held pointer to the caller and leaves the slot null, so the slot no longer refers
    /// to it. A second call on the same slot returns null.
    /// </summary>
    internal static unsafe OdDbSortentsTable* TakeSortentsTable(NativeBlock1112* self)
    {
        long result = *(long*)self;
        *(long*)self = 0L;
        return (OdDbSortentsTable*)result;
    }

    internal static unsafe byte* BeginBytes(Block62* self) => azdl(self);

    internal static unsafe byte* EndBytes(Block62* self) => agrp(self);

    /// <summary>
    /// memmove copes with overlapping source and destination. Because both pointers are byte
    /// pointers, numElements is a byte count.
    /// </summary>
    internal static unsafe void CopyBytes(byte* pDestination, byte* pSource, uint numElements) => memmove(pDestination, pSource, numElements);

    internal static unsafe void* PlacementNew(ulong size, void* _Where, oj.__clr_placement_new_t tag) => _Where;

    internal static unsafe void* PlacementNew(ulong size, void* _Where, rs.__clr_placement_new_t tag) => _Where;

    internal static unsafe void delete(void* pointer, void* place, rs.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, dk.__clr_placement_new_t tag) => _Where;

    /// <summary>
    /// Calls afng with the index before computing the address. It then returns the buffer start,
    /// read from self's first word, plus index times 8. Index 3 gives an offset of 24 bytes.
    /// </summary>
    internal static unsafe double* ElementDouble(Block51* self, uint index)
    {
        afng(self, index);
        return (double*)((long)(index * 8uL) + *(long*)self);
    }

    /// <summary>
    /// Same pattern with 16-byte elements: acng runs first, then the buffer start comes from self's
    /// first word. Index 2 lands 32 bytes past the buffer start.
    /// </summary>
    internal static unsafe OdGePoint2d* ElementPoint2d(Block03* self, uint index)
    {
        acng(self, index);
        return (OdGePoint2d*)((long)(index * 16uL) + *(long*)self);
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, am.__clr_placement_new_t tag) => _Where;

    internal static unsafe void delete(void* pointer, void* place, am.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ij.__clr_placement_new_t tag) => _Where;

    internal static unsafe void delete(void* pointer, void* place, ij.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, qd.__clr_placement_new_t tag) => _Where;

    internal static unsafe void delete(void* pointer, void* place, qd.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, bg.__clr_placement_new_t tag) => _Where;

    internal static unsafe void delete(void* pointer, void* place, bg.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, lw.__clr_placement_new_t tag) => _Where;

    internal static unsafe void delete(void* pointer, void* place, lw.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, iy.__clr_placement_new_t tag) => _Where;

    internal static unsafe void delete(void* pointer, void* place, iy.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Empty body, so calling it has no effect.
    /// </summary>
    internal static unsafe void ResetCellRange(Teigha.DatabaseServices.ToOdCellRange* self)
    {
    }

    internal static unsafe uint* GetUIntPtr(MemoryPool* self) => aejv(self);

    internal static unsafe void* PlacementNew(ulong size, void* _Where, pv.__clr_placement_new_t tag) => _Where;

    internal static unsafe void delete(void* pointer, void* place, pv.__clr_placement_new_t tag)
    {
    }

    internal static unsafe OdDbCircle* ReadCircle(EddySlot* self) => *(OdDbCircle**)self;

    /// <summary>
    /// Same steps as InitBlockTableRecordFrom: zero the slot, then agsl takes the raw object from
    /// pObject's first word.
    /// </summary>
    internal static unsafe EddySlot* InitCircleFrom(EddySlot* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0L;
        agsl(self, *(OdRxObject**)pObject);
        return self;
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, gg.__clr_placement_new_t tag) => _Where;

    internal static unsafe void delete(void* pointer, void* place, gg.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Empty body: the iterator is left untouched and owner is not read.
    /// </summary>
    internal static unsafe void DetachIterator(std._Iterator_base0* self, void* owner)
    {
    }

    /// <summary>
    /// Each reactor kind is viewed as an OdRxObject and passed to aodu. The next two helpers follow
    /// the same pattern.
    /// </summary>
    internal static unsafe void ReleaseDatabaseReactor(OdDbDatabaseReactor* self) => aodu((OdRxObject*)self);

    internal static unsafe void ReleaseEditorReactor(OdEditorReactor* self) => aodu((OdRxObject*)self);

    internal static unsafe void ReleaseEventReactor(OdRxEventReactor* self) => aodu((OdRxObject*)self);

    /// <summary>
    /// Clears through ResetTree, which passes the same address to agum under two pointer views.
    /// </summary>
    internal static unsafe void ClearNodes(std.bvo* self) => ResetTree((std.bvv*)self);

    /// <summary>
    /// Same take pattern as TakeSortentsTable: return the pointer, then null the slot.
    /// </summary>
    internal static unsafe Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* TakeUnmgdDatabaseEvent(SizedRecord21* self)
    {
        long result = *(long*)self;
        *(long*)self = 0L;
        return (Teigha.DatabaseServices.CUnMgdDatabaseEventImpl*)result;
    }

    /// <summary>
    /// Same take pattern: the caller receives the reactor pointer and the slot is left null.
    /// </summary>
    internal static unsafe Teigha.DatabaseServices.CDatabaseReactorImpl* TakeDatabaseReactor(SizedRecord20* self)
    {
        long result = *(long*)self;
        *(long*)self = 0L;
        return (Teigha.DatabaseServices.CDatabaseReactorImpl*)result;
    }

    /// <summary>
    /// Iterators are equal when their first words, the node pointers, match. Nothing else in them
    /// is compared.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEqualIterator(std.bvt* self, std.bvt* _Right) => *(long*)self == *(long*)_Right;

    /// <summary>
    /// The stored value lies 32 bytes into the node the iterator points at. GetNodeValue uses the
    /// same offset, and AsDbDatabasePtr reads that value as a database pointer.
    /// </summary>
    internal static unsafe std.bvu* GetValuePtr(std.bvt* self) => (std.bvu*)(*(long*)self + 32);

    /// <summary>
    /// Writes the node pointer that agul returns for _Keyval into target. It then returns target,
    /// the same out-parameter style the other iterator helpers use.
    /// </summary>
    internal static unsafe std.bvw* MakeNodeFromKey(std.bvv* self, std.bvw* target, OdDbDatabase** _Keyval)
    {
        *(long*)target = (long)agul(self, _Keyval);
        return target;
    }

    internal static unsafe std.bvw* CopyNode(std.bvv* self, std.bvw* target)
    {
        *(long*)target = *(long*)self;
        return target;
    }

    /// <summary>
    /// agum receives the same address twice, once viewed as std.bwd and once as std.bwe.
    /// </summary>
    internal static unsafe void ResetTree(std.bvv* self) => agum((std.bwd*)self, (std.bwe*)self);

    [System.Security.SecuritySafeCritical]
    internal static unsafe Teigha.DatabaseServices.CMgdDatabaseEventImpl GetManagedEvent(bvx* self)
    {
        var ptr = new System.IntPtr(*(long*)self);
        var handle = (System.Runtime.InteropServices.GCHandle)ptr;
        return (Teigha.DatabaseServices.CMgdDatabaseEventImpl)handle.Target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe bvx* SetManagedEvent(bvx* self, Teigha.DatabaseServices.CMgdDatabaseEventImpl t)
    {
        var ptr = new System.IntPtr(*(long*)self);
        var handle = (System.Runtime.InteropServices.GCHandle)ptr;
        handle.Target = t;
        return self;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeGcHandle(bvx* self)
    {
        var ptr = new System.IntPtr(*(long*)self);
        var handle = (System.Runtime.InteropServices.GCHandle)ptr;
        handle.Free();
        *(long*)self = 0L;
    }

    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe bvx* AllocGcHandle(bvx* self)
    {
        var pointer = (nint)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(void**)self = ((System.IntPtr)pointer).ToPointer();
        return self;
    }

    internal static unsafe OdRxEvent* GetRxEvent(JuniperGauge* self) => *(OdRxEvent**)self;

    /// <summary>
    /// Only the node pointer is stored. The head argument is not used.
    /// </summary>
    internal static unsafe std.bvw* InitNode(std.bvw* self, std.bwc* node, std.bwd* head)
    {
        *(std.bwc**)self = node;
        return self;
    }

    internal static unsafe std.bvt* InitIterator(std.bvt* self, std.bwc* node, std.bwd* head)
    {
        *(std.bwc**)self = node;
        return self;
    }

    /// <summary>
    /// Identity forwarder: returns its argument unchanged, like the other Forward helpers below.
    /// </summary>
    internal static unsafe std.bvu* Forward(std.bvu* _Val) => _Val;

    /// <summary>
    /// Stores the raw pointer without calling anything on it. The OdRxObjMod argument is not read.
    /// </summary>
    internal static unsafe SizedRecord21* InitUnmgdDatabaseEvent(SizedRecord21* self, Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* pObject, OdRxObjMod _)
    {
        *(Teigha.DatabaseServices.CUnMgdDatabaseEventImpl**)self = pObject;
        return self;
    }

    /// <summary>
    /// FreeBuffer and the other Free helpers all forward to odrxFree.
    /// </summary>
    internal static unsafe void FreeBuffer(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe SizedRecord20* InitDatabaseReactor(SizedRecord20* self, Teigha.DatabaseServices.CDatabaseReactorImpl* pObject, OdRxObjMod _)
    {
        *(Teigha.DatabaseServices.CDatabaseReactorImpl**)self = pObject;
        return self;
    }

    internal static unsafe void FreeBlock(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe std.bvl* InitListIterator(std.bvl* self, std.bwc* _Pnode, std.bwd* _Plist)
    {
        *(std.bwc**)self = _Pnode;
        return self;
    }

    internal static unsafe std.bvu* GetNodeValue(std.bvt* self) => (std.bvu*)(*(long*)self + 32);

    internal static unsafe std.bwd* AsHead(std.bvv* self) => (std.bwd*)self;

    internal static unsafe std.bwe* AsTreeBase(std.bvv* self) => (std.bwe*)self;

    internal static unsafe OdDbDatabase** AsDbDatabasePtr(std.bvu* _Val) => (OdDbDatabase**)_Val;

    /// <summary>
    /// Node size is fixed at 48 bytes, the same per-node size AllocateNodes multiplies by.
    /// </summary>
    internal static unsafe void DeallocateNode(std.bwe* _Al, std.bwc* _Ptr)
    {
        delete(_Ptr, 48uL);
    }

    internal static unsafe OdDbDatabase** Identity(OdDbDatabase** _Arg) => _Arg;

    internal static unsafe std.bwk* InitPair(std.bwk* self, OdDbDatabase** value)
    {
        *(OdDbDatabase***)self = value;
        return self;
    }

    internal static unsafe std.uz* Self(std.uz* self) => self;

    internal static unsafe std.bvu* ForwardValue(std.bvu* _Val) => _Val;

    internal static unsafe std.bwd* ForwardHead(std.bwd* _Val) => _Val;

    internal static unsafe std.bvl* ForwardIterator(std.bvl* _It) => _It;

    internal static unsafe void DestroyNodeList(std.bwl* self) => agxh((QueueHeader*)self);

    internal static unsafe void FreeNodeBuffer(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe void FreeChunk(void* p)
    {
        odrxFree(p);
    }

    internal static unsafe std.bwe* AsAllocator(std.bwo* self) => (std.bwe*)self;

    internal static unsafe std.bwd* AsHeadPtr(std.bvv* self) => (std.bwd*)self;

    internal static unsafe std.bwh* AsNodePtr(std.bvv* self) => (std.bwh*)self;

    /// <summary>
    /// Stores the pointer that agxg returns into the container's first word.
    /// </summary>
    internal static unsafe void InitSentinel(std.bvv* self) => *(long*)self = (long)agxg((std.bwe*)self);

    /// <summary>
    /// Orders database keys by pointer address, compared as unsigned values. The set is therefore
    /// sorted by where each database sits in memory, not by its content. The unnamed first argument
    /// is unused.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsLessPointer(std.bwh* _, OdDbDatabase** _Left, OdDbDatabase** _Right) => *(ulong*)_Left < *(ulong*)_Right;

    internal static unsafe void DestroyMap(std.bwp* self) => agxh((QueueHeader*)self);

    internal static unsafe std.bwc** ForwardNodePtr(std.bwc** _Arg) => _Arg;

    /// <summary>
    /// Exchange: returns the old node pointer and writes the new one in. The new value is only
    /// read, not cleared at its source.
    /// </summary>
    internal static unsafe std.bwc* ExchangeNode(std.bwc** _Val, std.bwc** _New_val)
    {
        long result = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.bwc*)result;
    }

    internal static unsafe void DeallocateBlock(std.bwe* _Al, std.bwc* _Ptr)
    {
        delete(_Ptr, 48uL);
    }

    /// <summary>
    /// Empty body: nothing is done to the raw node pointer.
    /// </summary>
    internal static unsafe void DestroyNodePtr(std.bwc** _Obj)
    {
    }

    internal static unsafe std.bwc** ForwardNodePtrRef(std.bwc** _Arg) => _Arg;

    internal static unsafe bool* ForwardFlag(bool* _Arg) => _Arg;

    internal static unsafe std.bwk* InitPairThis(std.bwk* self, OdDbDatabase** _This_arg)
    {
        *(OdDbDatabase***)self = _This_arg;
        return self;
    }

    internal static unsafe std.bvu* ForwardValueRef(std.bvu* _Val) => _Val;

    internal static unsafe std.piecewise_construct_t* ForwardPiecewiseTag(std.piecewise_construct_t* _Arg) => _Arg;

    internal static unsafe std.bwk* ForwardPair(std.bwk* _Arg) => _Arg;

    internal static unsafe std.uz* ForwardUnused(std.uz* _Arg) => _Arg;

    internal static unsafe void AssignNodePtr(std.bwc** _Obj, std.bwc** source) => *(long*)_Obj = *(long*)source;

    internal static unsafe std.bwc** ForwardNodeSlot(std.bwc** _Arg) => _Arg;

    /// <summary>
    /// Empty body: the range is not touched.
    /// </summary>
    internal static unsafe void ClearRange(std.bvl* _First, std.bvl* _Last)
    {
    }

    internal static unsafe std.bwh* ForwardLessPredicate(std.bwh* _Arg) => _Arg;

    internal static unsafe std._Zero_then_variadic_args_t* ForwardZeroTag(std._Zero_then_variadic_args_t* _Arg) => _Arg;

    internal static unsafe std.bwc* ExchangeNodeFromVoid(std.bwc** _Val, void** _New_val)
    {
        long result = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.bwc*)result;
    }

    internal static unsafe void ConstructNothing(std.bwe* _, std.bvu* _Ptr)
    {
    }

    internal static unsafe std.bwd* ForwardHeadRef(std.bwd* _Val) => _Val;

    internal static unsafe std.bwh* AsLessPtr(std.bwm* self) => (std.bwh*)self;

    /// <summary>
    /// The conversion yields 1 when the node pointers differ and 0 when they match.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualIterator(std.bvl* self, std.bvl* _Right) => (byte)((*(long*)self != *(long*)_Right) ? 1uL : 0uL) != 0;

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEqualListIterator(std.bvl* self, std.bvl* _Right) => *(long*)self == *(long*)_Right;

    /// <summary>
    /// Same limit as MaxSizeAlloc. AllocateNodes shows how it bounds the count of 48-byte nodes.
    /// </summary>
    internal static unsafe ulong MaxSizeTree(std.bvv* _) => 384307168202282325uL;

    internal static unsafe std.bwr* InitNodeRef(std.bwr* self, std.bwc* node, std.bwd* head)
    {
        *(std.bwc**)self = node;
        return self;
    }

    internal static unsafe std.bwk* InitPairExact(std.bwk* self, std._Exact_args_t _, OdDbDatabase** _This_arg)
    {
        *(OdDbDatabase***)self = _This_arg;
        return self;
    }

    internal static unsafe std.bwc** ForwardNodeRef(std.bwc** _Val) => _Val;

    internal static unsafe void AssignNodeRef(std.bwc** _Obj, std.bwc** source) => *(long*)_Obj = *(long*)source;

    internal static unsafe void NoOpDestroy(std.bwd* _, std.bwc* _Ptr)
    {
    }

    internal static unsafe ulong MaxSizeAlloc(std.bwe* _) => 384307168202282325uL;

    internal static unsafe std.bwc* AllocateNodes(std.bwe* _, ulong _Count)
    {
        // 384307168202282325 is the largest count whose product with 48 still fits in 64 bits; it
        // gives 18446744073709551600. One more would wrap past 64 bits, so aaii is called for
        // larger counts.
        if (_Count > 384307168202282325uL)
        {
            aaii();
        }
        ulong byteCount = _Count * 48;
        // A zero byte count yields null without calling any allocator. Requests under 4096 bytes
        // go to @new and larger ones to acyr. So 2 nodes (96 bytes) use @new, and 100 nodes (4800
        // bytes) use acyr.
        void* result = ((byteCount == 0L) ? ((void*)0L) : ((byteCount < 4096) ? @new(byteCount) : acyr(byteCount)));
        return (std.bwc*)result;
    }

    internal static unsafe std.bwe* ForwardAllocator(std.bwe* self) => self;

    internal static unsafe std.bwe* AsAllocatorPtr(std.bvv* self) => (std.bwe*)self;

    internal static unsafe std.uz* ForwardExact(std.uz* self, std._Exact_args_t _) => self;

    internal static unsafe std.bws* InitStorage(std.bws* self, OdDbDatabase** _Arg)
    {
        *(OdDbDatabase***)self = _Arg;
        return self;
    }

    internal static unsafe OdDbDatabase** GetPairFirst(std.bwk* _Tuple) => *(OdDbDatabase***)_Tuple;

    /// <summary>
    /// Plain three-step swap through a temporary. With the same pointer passed twice, the value is
    /// unchanged.
    /// </summary>
    internal static unsafe void SwapSByte(sbyte* _Left, sbyte* _Right)
    {
        sbyte temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe std.bwe* AsAllocatorPtr2(std.bwo* self) => (std.bwe*)self;

    internal static unsafe std.bwk* ForwardPairRef(std.bwk* _Arg) => _Arg;

    internal static unsafe sbyte* ForwardSBytePtr(sbyte* _Arg) => _Arg;

    internal static unsafe void* PlacementNew(ulong size, void* _Where, oz.__clr_placement_new_t tag) => _Where;

    internal static unsafe void delete(void* pointer, void* place, oz.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, se.__clr_placement_new_t tag) => _Where;

    internal static unsafe void delete(void* pointer, void* place, se.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, dv.__clr_placement_new_t tag) => _Where;

    internal static unsafe void delete(void* pointer, void* place, dv.__clr_placement_new_t tag)
    {
    }

    internal static unsafe OdDbCompoundObjectId* ReadCompoundId(HeathSlot* self) => *(OdDbCompoundObjectId**)self;

    internal static unsafe HeathSlot* InitCompoundId(HeathSlot* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0L;
        agyw(self, *(OdRxObject**)pObject);
        return self;
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, gi.__clr_placement_new_t tag) => _Where;

    internal static unsafe void delete(void* pointer, void* place, gi.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// kXBind and kBind both become XrefBindOperation, so those two cannot be told apart after
    /// mapping. Any value not listed falls back to XrefAttachOperation.
    /// </summary>
    internal static Teigha.DatabaseServices.XrefOperation ToXrefOperation(OdXrefSubCommand subCmd) => subCmd switch
    {
        OdXrefSubCommand.kAttach => Teigha.DatabaseServices.XrefOperation.XrefAttachOperation,
        OdXrefSubCommand.kBind => Teigha.DatabaseServices.XrefOperation.XrefBindOperation,
        OdXrefSubCommand.kDetach => Teigha.DatabaseServices.XrefOperation.XrefDetachOperation,
        OdXrefSubCommand.kOverlay => Teigha.DatabaseServices.XrefOperation.XrefOverlayOperation,
        OdXrefSubCommand.kPath => Teigha.DatabaseServices.XrefOperation.XrefPathOperation,
        OdXrefSubCommand.kReload => Teigha.DatabaseServices.XrefOperation.XrefReloadOperation,
        OdXrefSubCommand.kResolve => Teigha.DatabaseServices.XrefOperation.XrefResolveOperation,
        OdXrefSubCommand.kUnload => Teigha.DatabaseServices.XrefOperation.XrefUnloadOperation,
        OdXrefSubCommand.kXBind => Teigha.DatabaseServices.XrefOperation.XrefBindOperation,
        _ => Teigha.DatabaseServices.XrefOperation.XrefAttachOperation
    };

    internal static unsafe void RaiseDatabaseConstructed(Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* self, OdDbDatabase* pDb)
    {
        // With no subscribers the method returns before any wrapper object is built.
        if (Teigha.DatabaseServices.CMgdDatabaseEventImpl.m_pDatabaseConstructedEvent == null)
        {
            return;
        }
        var args = new System.EventArgs();
        var ptr = new System.IntPtr(pDb);
        // A new Database wrapper around the native pointer is made each time the event fires, with
        // false as the second constructor argument. The wrapper is passed as the sender, and the
        // EventArgs carries no data.
        var db = new Teigha.DatabaseServices.Database(ptr, false);
        Teigha.DatabaseServices.CMgdDatabaseEventImpl.m_pDatabaseConstructedEvent(db, args);
    }

    internal static unsafe void RaiseXrefAttachAborted(Teigha.DatabaseServices.CUnMgdDatabaseEventImpl* self, OdDbDatabase* pFromDb)
    {
        // Same shape as RaiseDatabaseConstructed: nothing is built without subscribers, otherwise
        // pFromDb is wrapped and passed as the sender.
        if (Teigha.DatabaseServices.CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent == null)
        {
            return;
        }
        var args = new System.EventArgs();
        var ptr = new System.IntPtr(pFromDb);
        var db = new Teigha.DatabaseServices.Database(ptr, false);
        Teigha.DatabaseServices.CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent(db, args);
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe Teigha.DatabaseServices.CMgdDatabaseEventImpl GetManagedEventTarget(bvx* self)
    {
        var ptr = new System.IntPtr(*(long*)self);
        var handle = (System.Runtime.InteropServices.GCHandle)ptr;
        return (Teigha.DatabaseServices.CMgdDatabaseEventImpl)handle.Target;
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ee.__clr_placement_new_t tag) => _Where;

    internal static unsafe void delete(void* pointer, void* place, ee.__clr_placement_new_t tag)
    {
    }

    internal static unsafe OdDbCurve* ReadCurve(KnollSlot* self) => *(OdDbCurve**)self;

    /// <summary>
    /// Sets the slot to null and touches nothing else, so this call does not release any object the
    /// slot held.
    /// </summary>
    internal static unsafe KnollSlot* ResetCurve(KnollSlot* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe OdDbSpline* ReadSpline(NativeBlock1152* self) => *(OdDbSpline**)self;

    /// <summary>
    /// Same as ResetCurve: only the pointer in the slot is cleared.
    /// </summary>
    internal static unsafe NativeBlock1152* ResetSpline(NativeBlock1152* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, qm.__clr_placement_new_t tag) => _Where;

    internal static unsafe void* PlacementNew(ulong size, void* _Where, fb.__clr_placement_new_t tag) => _Where;

    internal static unsafe void delete(void* pointer, void* place, fb.__clr_placement_new_t tag)
    {
    }

    internal static int HRESULT_FROM_WIN32(uint x)
    {
        // Converts a Win32 code to an HRESULT. Values that are zero or negative as int pass
        // through unchanged. Any other value keeps its low 16 bits and gains 0x80070000, so 5
        // becomes 0x80070005 and 0 stays 0.
        return (int)((((int)x <= 0) ? x : ((x & 0xFFFFu) | 0x80070000u)));
    }

    internal static unsafe OdDbHandle* SetHandle(OdDbHandle* self, ulong value)
    {
        *(long*)self = (long)value;
        return self;
    }

    /// <summary>
    /// The int is sign-extended, so -1 stores all 64 bits set. The ulong overload stores its value
    /// bit for bit.
    /// </summary>
    internal static unsafe OdDbHandle* SetHandle(OdDbHandle* self, int value)
    {
        *(long*)self = value;
        return self;
    }

    internal static void ThrowIfFailed(int hr)
    {
        // Only negative values are failures. Zero and positive success codes such as 1 pass
        // through without raising.
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe _variant_t* CopyVariant(_variant_t* self, _variant_t* varSrc)
    {
        // The destination is initialised first because VariantCopy clears the destination before
        // copying, and clearing uninitialised memory would act on garbage. If the copy fails,
        // _com_issue_error raises.
        VariantInit((tagVARIANT*)self);
        int hr = VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc);
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
        return self;
    }

    /// <summary>
    /// Each of these InitFromString overloads ignores the string and returns self unchanged.
    /// </summary>
    internal static unsafe ATL.bxj* InitFromString(ATL.bxj* self, char* _) => self;

    internal static unsafe ATL.bxl* InitFromString(ATL.bxl* self, char* _) => self;

    internal static unsafe ATL.bxn* InitFromString(ATL.bxn* self, char* _) => self;

    internal static unsafe ATL.bxp* InitFromString(ATL.bxp* self, char* _) => self;

    internal static unsafe ATL.bxr* InitFromString(ATL.bxr* self, char* _) => self;

    internal static unsafe ATL.bxt* InitFromString(ATL.bxt* self, char* _) => self;

    internal static unsafe ATL.bxv* InitFromString(ATL.bxv* self, char* _) => self;

    internal static unsafe ATL.bxx* InitFromString(ATL.bxx* self, char* _) => self;

    internal static unsafe ATL.bxz* InitFromString(ATL.bxz* self, char* _) => self;

    internal static unsafe ATL.byb* InitFromString(ATL.byb* self, char* _) => self;

    internal static unsafe ATL.byd* InitFromString(ATL.byd* self, char* _) => self;

    internal static unsafe ATL.byf* InitFromString(ATL.byf* self, char* _) => self;

    internal static unsafe ATL.byh* InitFromString(ATL.byh* self, char* _) => self;

    internal static unsafe ATL.byj* InitFromString(ATL.byj* self, char* _) => self;

    internal static unsafe ATL.byl* InitFromString(ATL.byl* self, char* _) => self;

    internal static unsafe ATL.byn* InitFromString(ATL.byn* self, char* _) => self;

    internal static unsafe ATL.byp* InitFromString(ATL.byp* self, char* _) => self;

    internal static unsafe ATL.byr* InitFromString(ATL.byr* self, char* _) => self;

    internal static unsafe ATL.byt* InitFromString(ATL.byt* self, char* _) => self;

    internal static unsafe ATL.byv* InitFromString(ATL.byv* self, char* _) => self;

    internal static unsafe ATL.byx* InitFromString(ATL.byx* self, char* _) => self;

    internal static unsafe ATL.byz* InitFromString(ATL.byz* self, char* _) => self;

    internal static unsafe ATL.bzb* InitFromString(ATL.bzb* self, char* _) => self;

    /// <summary>
    /// The HRESULT is written into the first 4 bytes of the exception object.
    /// </summary>
    internal static unsafe ATL.CAtlException* SetHResult(ATL.CAtlException* self, int hr)
    {
        *(int*)self = hr;
        return self;
    }

    internal static unsafe void InitCriticalSection(ATL.CComCriticalSection* self)
    {
    }

    internal static unsafe int EnterSection(ATL.CComCriticalSection* self)
    {
        // A nonzero result from asdb, called with both extra arguments 0, is mapped to 0.
        if (asdb((_RTL_CRITICAL_SECTION*)self, 0u, 0u) != 0)
        {
            return 0;
        }
        uint lastError = GetLastError();
        // Otherwise the last Win32 error is converted with the same arithmetic as
        // HRESULT_FROM_WIN32, so error 8 becomes 0x80070008.
        return (int)((((int)lastError <= 0) ? lastError : ((lastError & 0xFFFFu) | 0x80070000u)));
    }

    internal static unsafe int DeleteSection(ATL.CComCriticalSection* self)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
        // Always reports 0 once DeleteCriticalSection returns.
        return 0;
    }

    internal static unsafe char* CopyBstr(ATL.CComBSTR* self)
    {
        ulong bstr = (ulong)(*(long*)self);
        // A null BSTR gives null without allocating anything.
        if (bstr == 0L)
        {
            return null;
        }
        uint byteLength = SysStringByteLen(bstr);
        // The copy is made with the source's byte length rather than its character count. Odd byte
        // counts and embedded nulls therefore carry over, and the caller owns the new BSTR.
        return SysAllocStringByteLen((void*)(*(long*)self), byteLength);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBstrNull(ATL.CComBSTR* self) => *(long*)self == 0L;

    /// <summary>
    /// Returns VariantCopy's HRESULT instead of raising, unlike CopyVariant. It does not initialise
    /// self first, so self must already hold a valid variant.
    /// </summary>
    internal static unsafe int CopyFromVariant(ATL.CComVariant* self, tagVARIANT* pSrc) => VariantCopy((tagVARIANT*)self, pSrc);

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ATL.CHandle* MoveHandle(ATL.CHandle* self, ATL.CHandle* h)
    {
        // The source is zeroed before self is written. If self and h are the same slot, the value
        // read first is written back and nothing is lost. Whatever self held before is
        // overwritten.
        void* value = *(void**)h;
        *(long*)h = 0L;
        *(void**)self = value;
        return self;
    }

    internal static unsafe void AttachHandle(ATL.CHandle* self, void* h)
    {
        *(void**)self = h;
    }

    internal static unsafe void* DetachHandle(ATL.CHandle* self)
    {
        // Returns the stored handle and nulls the slot, so the slot no longer refers to it.
        long result = *(long*)self;
        *(long*)self = 0L;
        return (void*)result;
    }

    internal static unsafe ATL.CAtlReleaseManagedClassFactories* ReleaseFactoriesSelf(ATL.CAtlReleaseManagedClassFactories* self) => self;

    internal static unsafe void RegisterAtExit()
    {
        // Registers ahfd to run through the managed _atexit_m list.
        _atexit_m((delegate*<void>)(&ahfd));
    }

    /// <summary>
    /// The switch matches exact values only. Combined flags such as Read | Delete, or Delete alone,
    /// fall to AccessShare_Deny_None, the least restrictive mode. None maps to denying all access,
    /// and Read to denying writes.
    /// </summary>
    internal static Qualenix.FileShareMode ToFileShareMode(System.IO.FileShare fileSharing) => fileSharing switch
    {
        System.IO.FileShare.None => Qualenix.FileShareMode.AccessShare_Deny_ALL,
        System.IO.FileShare.Read => Qualenix.FileShareMode.AccessShare_Deny_Write,
        System.IO.FileShare.Write => Qualenix.FileShareMode.AccessShare_Deny_Read,
        System.IO.FileShare.ReadWrite => Qualenix.FileShareMode.AccessShare_Deny_None,
        _ => Qualenix.FileShareMode.AccessShare_Deny_None,
    };

    /// <summary>
    /// Only the two listed modes restrict sharing. Every other FileOpenMode maps to
    /// AccessShare_Deny_None.
    /// </summary>
    internal static Qualenix.FileShareMode ToFileShareMode(Teigha.DatabaseServices.FileOpenMode fileSharing) => fileSharing switch
    {
        Teigha.DatabaseServices.FileOpenMode.OpenForReadAndReadShare => Qualenix.FileShareMode.AccessShare_Deny_Write,
        Teigha.DatabaseServices.FileOpenMode.OpenForReadAndWriteNoShare => Qualenix.FileShareMode.AccessShare_Deny_ALL,
        _ => Qualenix.FileShareMode.AccessShare_Deny_None,
    };

    /// <summary>
    /// Same pattern as ClearNodes: clearing runs through ClearRoot, which passes one address to
    /// ahhz under two views.
    /// </summary>
    internal static unsafe void ClearNodeSet(std.bzp* self) => ClearRoot((std.bzr*)self);

    internal static unsafe void ReleaseHandleArray(ATL.bzt* self) => ahha(self);

    /// <summary>
    /// Compares only the node pointers held in each iterator's first word.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualCellIter(std.bzv* self, std.bzv* _Right) => !(*(long*)self == *(long*)_Right);

    internal static unsafe std.bzv* ClearIterator(std.bzv* self)
    {
        ahia((std.cbb*)self);
        return self;
    }

    /// <summary>
    /// The object id lies 32 bytes into the node, the same offset the database-set nodes use for
    /// their value.
    /// </summary>
    internal static unsafe OdDbObjectId* GetObjectId(std.bzv* self) => (OdDbObjectId*)(*(long*)self + 32);

    /// <summary>
    /// Copies self's first word into target and returns target.
    /// </summary>
    internal static unsafe std.bzv* CopyIterator(std.bzr* self, std.bzv* target)
    {
        *(long*)target = *(long*)self;
        return target;
    }

    internal static unsafe void ClearRoot(std.bzr* self) => ahhz((std.cay*)self, (std.cba*)self);

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNullPtr(ATL.bzw* self) => *(long*)self == 0L;

    internal static unsafe ATL.bzx* GetPointer(ATL.bzw* self) => *(ATL.bzx**)self;
}
