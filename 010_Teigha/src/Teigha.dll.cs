/*
 * Bridges managed code and a native drawing-database library through raw 64-bit slots that hold
 * either one native pointer or one GCHandle. Most helpers work only on the first eight bytes of a
 * slot. Getters read that word as a typed object pointer, Init helpers zero it and hand an object
 * to a native routine, and Attach, Detach and Move helpers shift the pointer without any
 * reference-count call here. Ref-counted arrays keep a data pointer whose buffer header sits 16
 * bytes before it, so release, add-ref and sharing checks all step back 16 bytes. GCHandle slots
 * must be allocated before Set or Get and freed once, after which the slot holds zero.
 */
using my = System.Runtime.InteropServices;
using system = global::System;
using tm = System.Security;

internal partial class Module1
{
    /// <summary>
    /// Returns the caller's storage address unchanged and ignores both size and tag; the tag's type
    /// only selects this overload. Every later PlacementNew overload in this class does the same
    /// with a different tag type.
    /// </summary>
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, tc.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, hl.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    /// <summary>
    /// Matching delete for the placement form; it releases nothing because the storage belongs to
    /// the caller, and each later tagged delete is empty in the same way.
    /// </summary>
    internal static unsafe void
    delete(void* memory, void* place, hl.__clr_placement_new_t tag)
    {
    }
    internal static unsafe OdDbOrdinateDimension*
    GetOrdinateDimension(NativeBlock502* self)
    {
        // Reads the slot's first word as the object pointer, so a zeroed slot yields null.
        return (OdDbOrdinateDimension*)*(long*)self;
    }
    internal static unsafe NativeBlock502*
    InitOrdinateDimension(NativeBlock502* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0;
        // The slot is zeroed before akme runs, so akme never sees leftover bytes. The object
        // passed is the raw pointer in pObject's first word, not pObject itself. Later Init
        // helpers taking an OdRxObjectPtr follow this same zero-then-hand-over order with their
        // own routine.
        akme(self, (OdRxObject*)*(long*)pObject);
        return self;
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, ha.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, ha.__clr_placement_new_t tag)
    {
    }
    internal static unsafe OdResult
    BaseGetOsnapPoints(Teigha.DatabaseServices.MgOsnapOverrule* self, OdDbEntity* pSubject, OdDb.OsnapMode osnapMode, long gsSelectionMark, OdGePoint3d* pickPoint, OdGePoint3d* lastPoint, OdGeMatrix3d* xWorldToEye, Block04* snapPoints)
    {
        // Views self as the base OdDbOsnapOverrule and forwards every argument unchanged to atdn.
        return atdn((OdDbOsnapOverrule*)self, pSubject, osnapMode, gsSelectionMark, pickPoint, lastPoint, xWorldToEye, snapPoints);
    }
    internal static unsafe OdResult
    BaseGetOsnapPoints(Teigha.DatabaseServices.MgOsnapOverrule* self, OdDbEntity* pSubject, OdDb.OsnapMode osnapMode, long gsSelectionMark, OdGePoint3d* pickPoint, OdGePoint3d* lastPoint, OdGeMatrix3d* xWorldToEye, Block04* snapPoints, OdGeMatrix3d* insertionMat)
    {
        // Same forwarding as the overload above, with insertionMat as the one extra argument.
        return atdn((OdDbOsnapOverrule*)self, pSubject, osnapMode, gsSelectionMark, pickPoint, lastPoint, xWorldToEye, snapPoints, insertionMat);
    }
    [return: my::MarshalAs(my::UnmanagedType.U1)]
    internal static unsafe bool
    BaseIsContentSnappable(Teigha.DatabaseServices.MgOsnapOverrule* self, OdDbEntity* pSubject)
    {
        // Forwards to atdo through the same base view; the result is marshalled as a one-byte
        // boolean.
        return atdo((OdDbOsnapOverrule*)self, pSubject);
    }
    internal static unsafe Teigha.DatabaseServices.MgOsnapOverrule*
    GetOsnapOverrulePointer(SizedRecord28* self)
    {
        // The slot's first word is the overrule pointer; nothing is counted or checked.
        return (Teigha.DatabaseServices.MgOsnapOverrule*)*(long*)self;
    }
    [tm::SecuritySafeCritical]
    internal static unsafe Teigha.DatabaseServices.OsnapOverrule
    GetOsnapOverrule(cnk* self)
    {
        // The slot keeps the GCHandle as an IntPtr in its first word. Converting it back yields
        // the handle whose Target is the managed overrule. The slot must have been filled by
        // AllocOsnapOverruleHandle first, because a zero slot cannot be turned back into a handle.
        System.IntPtr intptr = new system::IntPtr(*(long*)self);
        my::GCHandle gchandle = (my::GCHandle)intptr;
        return (Teigha.DatabaseServices.OsnapOverrule)gchandle.Target;
    }
    [system::Diagnostics.DebuggerStepThrough]
    [tm::SecurityCritical]
    internal static unsafe cnk*
    SetOsnapOverrule(cnk* self, Teigha.DatabaseServices.OsnapOverrule t)
    {
        System.IntPtr intptr = new system::IntPtr(*(long*)self);
        my::GCHandle gchandle = (my::GCHandle)intptr;
        // Replaces the target of the existing handle instead of allocating a new one. The handle
        // value stored in the slot stays the same, and later Get calls return t.
        gchandle.Target = t;
        return self;
    }
    internal static unsafe SizedRecord28*
    AttachOsnapOverrule(SizedRecord28* self, Teigha.DatabaseServices.MgOsnapOverrule* pObject, OdRxObjMod mod)
    {
        *(long*)self = (long)pObject;
        return self;
    }
    internal static unsafe void
    FreeMemory(void* p)
    {
        odrxFree(p);
    }
    internal static unsafe void
    DestroySunRecord(SunRecord* self)
    {
        // DestroySunRecord and DestroyOsnapOverrule both reinterpret their argument as
        // NativeBlock1103 and hand it to aknh.
        aknh((NativeBlock1103*)self);
    }
    internal static unsafe void
    DestroyOsnapOverrule(Teigha.DatabaseServices.MgOsnapOverrule* self)
    {
        aknh((NativeBlock1103*)self);
    }
    internal static unsafe void
    DestroyOsnapOverruleBase(OdDbOsnapOverrule* self)
    {
        // Views self as OdRxOverrule and passes it to aqnv.
        aqnv((OdRxOverrule*)self);
    }
    [tm::SecurityCritical]
    [system::Diagnostics.DebuggerStepThrough]
    internal static unsafe void
    FreeOsnapOverruleHandle(cnk* self)
    {
        System.IntPtr intptr = new system::IntPtr(*(long*)self);
        my::GCHandle gchandle = (my::GCHandle)intptr;
        // Frees the handle and then zeroes the slot, so a later free or Get meets zero instead of
        // a stale handle value.
        gchandle.Free();
        *(long*)self = 0;
    }
    [tm::SecuritySafeCritical]
    [system::Diagnostics.DebuggerStepThrough]
    internal static unsafe cnk*
    AllocOsnapOverruleHandle(cnk* self)
    {
        // Allocates a normal handle with a null target. SetOsnapOverrule fills the target in
        // later, and until then GetOsnapOverrule returns null.
        System.IntPtr intptr = (System.IntPtr)my::GCHandle.Alloc(null);
        *(long*)self = (long)intptr;
        return self;
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, hw.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, hw.__clr_placement_new_t tag)
    {
    }
    internal static Teigha.DatabaseServices.DxfCode
    ToDxfCode(DwgDataType dt)
    {
        Teigha.DatabaseServices.DxfCode result;
        // Subtracting one maps DwgDataType 1 to case 0. Traced through: 1 gives Real, 2 Int32, 3
        // Int16, 4 Int8 and 5 Text. Values 7 to 11 give DimensionBlock, 12 and 14 give XReal, and
        // 13 gives Int64. Value 6 has no case, so it falls to default and returns Invalid. So does
        // 0, which becomes -1, and anything above 14.
        switch ((int)dt - 1)
        {
        case 0:
            result = Teigha.DatabaseServices.DxfCode.Real;
            break;
        case 1:
            result = Teigha.DatabaseServices.DxfCode.Int32;
            break;
        case 2:
            result = Teigha.DatabaseServices.DxfCode.Int16;
            break;
        case 3:
            result = Teigha.DatabaseServices.DxfCode.Int8;
            break;
        case 4:
            result = Teigha.DatabaseServices.DxfCode.Text;
            break;
        case 6:
        case 7:
        case 8:
        case 9:
        case 10:
            result = Teigha.DatabaseServices.DxfCode.DimensionBlock;
            break;
        case 11:
        case 13:
            result = Teigha.DatabaseServices.DxfCode.XReal;
            break;
        case 12:
            result = Teigha.DatabaseServices.DxfCode.Int64;
            break;
        default:
            result = Teigha.DatabaseServices.DxfCode.Invalid;
            break;
        }
        return result;
    }
    internal static unsafe OdDbEvalVariant*
    GetEvalVariant(WispSlot* self)
    {
        return (OdDbEvalVariant*)*(long*)self;
    }
    internal static unsafe WispSlot*
    InitEvalVariant(WispSlot* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0;
        // Same zero-then-hand-over order as InitOrdinateDimension, here through aknu.
        aknu(self, (OdRxObject*)*(long*)pObject);
        return self;
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, fs.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, fs.__clr_placement_new_t tag)
    {
    }
    internal static unsafe OdDbEvalVariant*
    GetEvalVariantConst(WispSlot* self)
    {
        // Performs exactly the same read as GetEvalVariant.
        return (OdDbEvalVariant*)*(long*)self;
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, pq.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, pq.__clr_placement_new_t tag)
    {
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, li.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, li.__clr_placement_new_t tag)
    {
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, qa.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, qa.__clr_placement_new_t tag)
    {
    }
    internal static unsafe void
    ReleaseCharPointerBuffer(BufferPool* self)
    {
        // The slot holds the data pointer. The buffer header lies 16 bytes earlier, and that
        // header address is what akob receives.
        akob((BufferPool.Buffer*)(*(long*)self - 16L));
    }
    internal static unsafe char**
    GetCharPointerAt(BufferPool* self, uint index)
    {
        // akof and akog run before the data pointer is read, so any change they make to the slot
        // is reflected in the returned address. The element sits at the data pointer plus eight
        // bytes per index, so index 3 resolves to data + 24.
        akof(self, index);
        akog(self);
        return (char**)(*(long*)self + index * 8L);
    }
    internal static unsafe void
    AddRefCharPointerBuffer(BufferPool.Buffer* self)
    {
        // Hands the header, viewed as OdRefCounter, to aodr. The copy and assignment helpers
        // further down make the same aodr call on the header of the buffer they begin to share.
        aodr((OdRefCounter*)self);
    }
    internal static unsafe BufferPool.Buffer*
    GetCharPointerBuffer(BufferPool* self)
    {
        // Steps back 16 bytes from the data pointer to the header; the Const twin below computes
        // the same address.
        return (BufferPool.Buffer*)(*(long*)self - 16L);
    }
    internal static unsafe BufferPool.Buffer*
    GetCharPointerBufferConst(BufferPool* self)
    {
        return (BufferPool.Buffer*)(*(long*)self - 16L);
    }
    [return: my::MarshalAs(my::UnmanagedType.U1)]
    internal static unsafe bool
    IsCharPointerBufferShared(BufferPool* self)
    {
        // Reads the header's count through aodq. A count of 2 or more returns true, and a count of
        // 1 returns false.
        return aodq((OdRefCounter*)(*(long*)self - 16L)) > 1;
    }
    /// <summary>
    /// Raw char pointers own nothing, so destroying any number of them, zero included, does no
    /// work.
    /// </summary>
    internal static unsafe void
    DestroyCharPointers(char** objects, uint numObjects)
    {
    }
    [return: my::MarshalAs(my::UnmanagedType.U1)]
    internal static bool
    UseReallocForCharPointers()
    {
        // Always false for char pointer elements, whatever the array size.
        return false;
    }
    internal static unsafe void
    DestroyCharPointer(char** pObject)
    {
    }
    internal static unsafe char**
    ForwardCharPointer(char** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Copies only the eight-byte pointer value; the characters it points at are not copied.
    /// </summary>
    internal static unsafe void
    AssignCharPointer(char** pElement, char** value)
    {
        *(long*)pElement = *(long*)value;
    }
    /// <summary>
    /// Identical to AssignCharPointer, since a raw pointer has nothing to release. The source slot
    /// keeps its value after the move.
    /// </summary>
    internal static unsafe void
    MoveCharPointer(char** pElement, char** value)
    {
        *(long*)pElement = *(long*)value;
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, sg.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, sg.__clr_placement_new_t tag)
    {
    }
    [return: my::MarshalAs(my::UnmanagedType.U1)]
    internal static bool
    HasColorPolicy(short flags, OdPsPlotStyleData.ColorPolicy bit)
    {
        // Masks flags with bit and narrows the result to short before the zero test. For example,
        // flags 0x0005 with bit 0x0004 gives 0x0004, so the result is true.
        return (short)(flags & (int)bit) != 0;
    }
    internal static unsafe void
    SetColorPolicy(short* flags, OdPsPlotStyleData.ColorPolicy bit, [my::MarshalAs(my::UnmanagedType.U1)] bool value)
    {
        // True ORs the bit in and returns early. False falls through to the same AND NOT as
        // ClearColorPolicy. For example, flags 0x0005 with bit 0x0004 and false leaves 0x0001.
        if (value)
        {
            *flags = (short)(*flags | (short)bit);
            return;
        }
        *flags = (short)(*flags & ~(int)bit);
    }
    internal static unsafe void
    ClearColorPolicy(short* flags, OdPsPlotStyleData.ColorPolicy bit)
    {
        *flags = (short)(*flags & ~(int)bit);
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, ju.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, ju.__clr_placement_new_t tag)
    {
    }
    internal static unsafe OdCmEntityColor*
    GetEntityColor(OdPsPlotStyleData* self)
    {
        // Unlike the slot getters, this does not dereference. It reinterprets the plot style data
        // pointer itself, so the entity color is read at offset zero of that structure.
        return (OdCmEntityColor*)self;
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, sj.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, sj.__clr_placement_new_t tag)
    {
    }
    internal static unsafe void
    ReleasePlotStyleBuffer(NativeBlockHeader* self)
    {
        // Same header step as ReleaseCharPointerBuffer, here handed to akqn.
        akqn((NativeBlockHeader.Buffer*)(*(long*)self - 16L));
    }
    [system::Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeBlockHeader*
    CopyPlotStyleArray(NativeBlockHeader* self, NativeBlockHeader* source)
    {
        // The source's data pointer is copied into self first, then the header 16 bytes before it
        // goes to aodr, so both arrays now refer to one buffer. Self's earlier bytes are
        // overwritten without being passed anywhere.
        long rcbuffer = *(long*)source;
        *(long*)self = rcbuffer;
        aodr((OdRefCounter*)(rcbuffer - 16L));
        return self;
    }
    internal static unsafe PlotStyleHandle*
    GetPlotStyleAt(NativeBlockHeader* self, uint index)
    {
        // Same access order as GetCharPointerAt, with akqs and akqt running first; index 2
        // resolves to data + 16.
        akqs(self, index);
        akqt(self);
        return (PlotStyleHandle*)(*(long*)self + index * 8L);
    }
    internal static unsafe PlotStyleHandle*
    MovePlotStyle(PlotStyleHandle* self, PlotStyleHandle* pObject)
    {
        // The source slot is zeroed before self takes the pointer, so only one of the two slots
        // holds it afterwards.
        OdPsPlotStyle* result = (OdPsPlotStyle*)*(long*)pObject;
        *(long*)pObject = 0;
        *(long*)self = (long)result;
        return self;
    }
    internal static unsafe OdPsPlotStyle*
    GetPlotStyle(PlotStyleHandle* self)
    {
        return (OdPsPlotStyle*)*(long*)self;
    }
    internal static unsafe PlotStyleHandle*
    AttachPlotStyle(PlotStyleHandle* self, OdPsPlotStyle* pObject, OdRxObjMod mod)
    {
        *(long*)self = (long)pObject;
        return self;
    }
    internal static unsafe void
    AddRefPlotStyleBuffer(NativeBlockHeader.Buffer* self)
    {
        aodr((OdRefCounter*)self);
    }
    internal static unsafe NativeBlockHeader.Buffer*
    GetPlotStyleBuffer(NativeBlockHeader* self)
    {
        // Header address found 16 bytes before the data pointer; the Const variant below is
        // identical.
        return (NativeBlockHeader.Buffer*)(*(long*)self - 16L);
    }
    internal static unsafe NativeBlockHeader.Buffer*
    GetPlotStyleBufferConst(NativeBlockHeader* self)
    {
        return (NativeBlockHeader.Buffer*)(*(long*)self - 16L);
    }
    internal static unsafe OdPsPlotStyle*
    DetachPlotStyle(PlotStyleHandle* self)
    {
        // Returns the held pointer and empties the slot, so the slot no longer refers to the
        // object.
        OdPsPlotStyle* result = (OdPsPlotStyle*)*(long*)self;
        *(long*)self = 0;
        return result;
    }
    internal static unsafe PlotStyleHandle*
    ForwardPlotStyle(PlotStyleHandle* _Arg)
    {
        return _Arg;
    }
    [return: my::MarshalAs(my::UnmanagedType.U1)]
    internal static unsafe bool
    IsPlotStyleBufferShared(NativeBlockHeader* self)
    {
        // Uses the same count test as IsCharPointerBufferShared: 2 or more means shared.
        return aodq((OdRefCounter*)(*(long*)self - 16L)) > 1;
    }
    internal static unsafe PlotStyleHandle*
    PassPlotStyle(PlotStyleHandle* _Val)
    {
        return _Val;
    }
    internal static unsafe void
    CopyPlotStyles(NativeBlockHeader* self, PlotStyleHandle* dest, PlotStyleHandle* source, uint len)
    {
        // Passes dest, source and len straight to akry; self is not used.
        akry(dest, source, len);
    }
    internal static unsafe OdString*
    PassString(OdString* _Val)
    {
        return _Val;
    }
    [return: my::MarshalAs(my::UnmanagedType.U1)]
    internal static bool
    UseReallocForPlotStyles()
    {
        return false;
    }
    internal static unsafe void
    MoveAssignPlotStyle(PlotStyleHandle* pElement, PlotStyleHandle* value)
    {
        // Value's pointer is read, then value is zeroed, then pElement takes the pointer. Only the
        // two slots change, and no reference count is touched.
        OdPsPlotStyle* rhs = (OdPsPlotStyle*)*(long*)value;
        *(long*)value = 0;
        *(long*)pElement = (long)rhs;
    }
    internal static unsafe OdPsPlotStyle*
    PeekPlotStyle(PlotStyleHandle* self)
    {
        // Reads without clearing, unlike DetachPlotStyle.
        return (OdPsPlotStyle*)*(long*)self;
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, mc.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, mc.__clr_placement_new_t tag)
    {
    }
    internal static unsafe OdDb3PointAngularDimension*
    GetAngularDimension(EmberSlot* self)
    {
        return (OdDb3PointAngularDimension*)*(long*)self;
    }
    internal static unsafe EmberSlot*
    InitAngularDimension(EmberSlot* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0;
        // Zero-then-hand-over through aksf.
        aksf(self, (OdRxObject*)*(long*)pObject);
        return self;
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, gk.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, gk.__clr_placement_new_t tag)
    {
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, gj.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, gj.__clr_placement_new_t tag)
    {
    }
    internal static unsafe OdDbPointCloudDefEx*
    GetPointCloudDef(NativeBlock682* self)
    {
        return (OdDbPointCloudDefEx*)*(long*)self;
    }
    internal static unsafe NativeBlock682*
    AttachPointCloudDef(NativeBlock682* self, OdDbPointCloudDefEx* pObject, OdRxObjMod mod)
    {
        *(long*)self = (long)pObject;
        return self;
    }
    internal static unsafe OdDbPointCloudEx*
    GetPointCloud(NativeBlock702* self)
    {
        return (OdDbPointCloudEx*)*(long*)self;
    }
    internal static unsafe OdDbPointCloudEx*
    GetPointCloudConst(NativeBlock702* self)
    {
        return (OdDbPointCloudEx*)*(long*)self;
    }
    internal static unsafe NativeBlock702*
    InitPointCloud(NativeBlock702* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0;
        // Zero-then-hand-over through aksu.
        aksu(self, (OdRxObject*)*(long*)pObject);
        return self;
    }
    internal static unsafe NativeBlock702*
    InitPointCloud(NativeBlock702* self)
    {
        *(long*)self = 0;
        return self;
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, aj.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, aj.__clr_placement_new_t tag)
    {
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, su.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, su.__clr_placement_new_t tag)
    {
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, ci.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, ci.__clr_placement_new_t tag)
    {
    }
    internal static unsafe OdDbMPolygon*
    GetMPolygon(NativeBlock282* self)
    {
        return (OdDbMPolygon*)*(long*)self;
    }
    internal static unsafe NativeBlock282*
    InitMPolygon(NativeBlock282* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0;
        // Zero-then-hand-over through aktb.
        aktb(self, (OdRxObject*)*(long*)pObject);
        return self;
    }
    internal static unsafe OdDbHatch*
    GetHatch(FerruleSlot* self)
    {
        // Reads the hatch pointer from the slot's first word with no count change.
        return (OdDbHatch*)*(long*)self;
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, mq.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, mq.__clr_placement_new_t tag)
    {
    }
    internal static unsafe OdDbPolygonMeshVertex*
    GetMeshVertex(NativeBlock75* self)
    {
        // The Const twin below performs the same read.
        return (OdDbPolygonMeshVertex*)*(long*)self;
    }
    internal static unsafe OdDbPolygonMeshVertex*
    GetMeshVertexConst(NativeBlock75* self)
    {
        return (OdDbPolygonMeshVertex*)*(long*)self;
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, qk.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, qk.__clr_placement_new_t tag)
    {
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, qz.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, qz.__clr_placement_new_t tag)
    {
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, hm.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, hm.__clr_placement_new_t tag)
    {
    }
    internal static unsafe OdDb2dVertex*
    Get2dVertex(DuneSlot* self)
    {
        return (OdDb2dVertex*)*(long*)self;
    }
    internal static unsafe OdDb2dVertex*
    Get2dVertexConst(DuneSlot* self)
    {
        return (OdDb2dVertex*)*(long*)self;
    }
    internal static unsafe DuneSlot*
    Init2dVertex(DuneSlot* self, OdDb2dVertex* pObject)
    {
        // Unlike the other Init helpers, this passes the vertex pointer straight to akth. It does
        // not zero the slot first.
        akth(self, pObject);
        return self;
    }
    /// <summary>
    /// Empties the slot without passing the old pointer to any routine.
    /// </summary>
    internal static unsafe DuneSlot*
    Clear2dVertex(DuneSlot* self)
    {
        *(long*)self = 0;
        return self;
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, oc.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, oc.__clr_placement_new_t tag)
    {
    }
    internal static unsafe OdDb3dPolylineVertex*
    Get3dPolylineVertex(GarnetSlot* self)
    {
        // Plain read of the slot; the Const twin is the same.
        return (OdDb3dPolylineVertex*)*(long*)self;
    }
    internal static unsafe OdDb3dPolylineVertex*
    Get3dPolylineVertexConst(GarnetSlot* self)
    {
        return (OdDb3dPolylineVertex*)*(long*)self;
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, rp.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, rp.__clr_placement_new_t tag)
    {
    }
    internal static unsafe void
    ReleaseTypedIdBuffer(NativeRecord58* self)
    {
        // The header 16 bytes before the data pointer goes to akto.
        akto((NativeRecord58.Buffer*)(*(long*)self - 16L));
    }
    internal static unsafe void
    AddRefTypedIdBuffer(NativeRecord58.Buffer* self)
    {
        // Same aodr call on the buffer header as the other AddRef helpers.
        aodr((OdRefCounter*)self);
    }
    internal static unsafe NativeRecord58.Buffer*
    GetTypedIdBuffer(NativeRecord58* self)
    {
        return (NativeRecord58.Buffer*)(*(long*)self - 16L);
    }
    /// <summary>
    /// Typed ids need no per-element destruction here, so the body does nothing for any count.
    /// </summary>
    internal static unsafe void
    DestroyTypedIds(OdDbTypedId* objects, uint numObjects)
    {
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, ds.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, ds.__clr_placement_new_t tag)
    {
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, lt.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, lt.__clr_placement_new_t tag)
    {
    }
    internal static unsafe OdDbRadialDimension*
    GetRadialDimension(NativeBlock802* self)
    {
        return (OdDbRadialDimension*)*(long*)self;
    }
    internal static unsafe NativeBlock802*
    InitRadialDimension(NativeBlock802* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0;
        // Zero-then-hand-over through aktx.
        aktx(self, (OdRxObject*)*(long*)pObject);
        return self;
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, cm.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, cm.__clr_placement_new_t tag)
    {
    }
    internal static unsafe OdDbRadialDimensionLarge*
    GetRadialDimensionLarge(NativeBlock812* self)
    {
        return (OdDbRadialDimensionLarge*)*(long*)self;
    }
    internal static unsafe NativeBlock812*
    InitRadialDimensionLarge(NativeBlock812* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0;
        // Zero-then-hand-over through akud.
        akud(self, (OdRxObject*)*(long*)pObject);
        return self;
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, iu.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, iu.__clr_placement_new_t tag)
    {
    }
    internal static unsafe OdDbObjectId*
    GetDictionaryEntry(OdDbDictionary* dictionary, OdDbObjectId* result, OdString* name, OdResult* pStatus)
    {
        // The name is converted with zyo and passed, along with dictionary, result and pStatus, to
        // akue. The caller's own result pointer is returned, so the call can be used inline.
        akue(dictionary, result, zyo(name), pStatus);
        return result;
    }
    internal static unsafe OdDbRasterImage*
    GetRasterImage(NativeBlock832* self)
    {
        return (OdDbRasterImage*)*(long*)self;
    }
    internal static unsafe NativeBlock832*
    InitRasterImage(NativeBlock832* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0;
        // Zero-then-hand-over through akuo.
        akuo(self, (OdRxObject*)*(long*)pObject);
        return self;
    }
    internal static unsafe OdDbRasterImageDef*
    GetRasterImageDef(NativeBlock842* self)
    {
        return (OdDbRasterImageDef*)*(long*)self;
    }
    internal static unsafe NativeBlock842*
    InitRasterImageDef(NativeBlock842* self, OdBaseObjectPtr* pObject)
    {
        *(long*)self = 0;
        // Takes an OdBaseObjectPtr, yet reads the object from its first word exactly like the
        // OdRxObjectPtr overload further down. Both overloads call akuq.
        akuq(self, (OdRxObject*)*(long*)pObject);
        return self;
    }
    internal static unsafe Block03*
    AssignBlock03(Block03* self, Block03* source)
    {
        // The source header goes to aodr before self's old header goes to ackp, and only then does
        // self take the source pointer. Doing the source first means its count has already been
        // raised when self and source share one buffer.
        aodr((OdRefCounter*)(*(long*)source - 16L));
        ackp((Block03.Buffer*)(*(long*)self - 16L));
        *(long*)self = *(long*)source;
        return self;
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, nl.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, nl.__clr_placement_new_t tag)
    {
    }
    internal static unsafe OdDbRasterImageDef*
    GetRasterImageDefConst(NativeBlock842* self)
    {
        return (OdDbRasterImageDef*)*(long*)self;
    }
    internal static unsafe NativeBlock842*
    InitRasterImageDef(NativeBlock842* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0;
        // Same steps as the OdBaseObjectPtr overload above.
        akuq(self, (OdRxObject*)*(long*)pObject);
        return self;
    }
    internal static unsafe NativeBlock382*
    InitObjectSlot(NativeBlock382* self, OdBaseObjectPtr* pObject)
    {
        *(long*)self = 0;
        // Zero-then-hand-over through ahos.
        ahos(self, (OdRxObject*)*(long*)pObject);
        return self;
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, lq.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, lq.__clr_placement_new_t tag)
    {
    }
    internal static unsafe OdDbRasterVariables*
    GetRasterVariables(NativeBlock87* self)
    {
        return (OdDbRasterVariables*)*(long*)self;
    }
    internal static unsafe NativeBlock87*
    InitRasterVariables(NativeBlock87* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0;
        // Zero-then-hand-over through akva.
        akva(self, (OdRxObject*)*(long*)pObject);
        return self;
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, an.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, an.__clr_placement_new_t tag)
    {
    }
    internal static unsafe OdDbRay*
    GetRay(NativeBlock882* self)
    {
        return (OdDbRay*)*(long*)self;
    }
    internal static unsafe NativeBlock882*
    InitRay(NativeBlock882* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0;
        // Zero-then-hand-over through akvg.
        akvg(self, (OdRxObject*)*(long*)pObject);
        return self;
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, gu.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, gu.__clr_placement_new_t tag)
    {
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, os.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, os.__clr_placement_new_t tag)
    {
    }
    internal static unsafe OdDbRegAppTableRecord*
    GetRegAppRecord(NativeBlock902* self)
    {
        return (OdDbRegAppTableRecord*)*(long*)self;
    }
    internal static unsafe NativeBlock902*
    InitRegAppRecord(NativeBlock902* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0;
        // Zero-then-hand-over through akvm.
        akvm(self, (OdRxObject*)*(long*)pObject);
        return self;
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, km.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, km.__clr_placement_new_t tag)
    {
    }
    internal static unsafe NativeBlock912*
    InitRegion(NativeBlock912* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0;
        // Zero-then-hand-over through akvs.
        akvs(self, (OdRxObject*)*(long*)pObject);
        return self;
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, jb.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, jb.__clr_placement_new_t tag)
    {
    }
    internal static unsafe OdDbRenderGlobal*
    GetRenderGlobal(NativeBlock942* self)
    {
        return (OdDbRenderGlobal*)*(long*)self;
    }
    internal static unsafe NativeBlock942*
    InitRenderGlobal(NativeBlock942* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0;
        // Zero-then-hand-over through akwg.
        akwg(self, (OdRxObject*)*(long*)pObject);
        return self;
    }
    internal static unsafe OdDbRenderEnvironment*
    GetRenderEnvironment(NativeBlock932* self)
    {
        return (OdDbRenderEnvironment*)*(long*)self;
    }
    internal static unsafe NativeBlock932*
    InitRenderEnvironment(NativeBlock932* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0;
        // Zero-then-hand-over through akwi.
        akwi(self, (OdRxObject*)*(long*)pObject);
        return self;
    }
    internal static unsafe OdDbRenderSettings*
    GetRenderSettings(NativeBlock95* self)
    {
        return (OdDbRenderSettings*)*(long*)self;
    }
    internal static unsafe NativeBlock95*
    InitRenderSettings(NativeBlock95* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0;
        // Zero-then-hand-over through akwk.
        akwk(self, (OdRxObject*)*(long*)pObject);
        return self;
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, tb.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, tb.__clr_placement_new_t tag)
    {
    }
    [tm::SecuritySafeCritical]
    internal static unsafe system::ValueType
    GetValue(NativeValueHandle* self)
    {
        // Target is the boxed value stored by AllocValueHandle. A slot zeroed by FreeValueHandle
        // can no longer be read this way.
        System.IntPtr intptr = new system::IntPtr(*(long*)self);
        my::GCHandle gchandle = (my::GCHandle)intptr;
        return (system::ValueType)gchandle.Target;
    }
    [tm::SecurityCritical]
    [system::Diagnostics.DebuggerStepThrough]
    internal static unsafe void
    FreeValueHandle(NativeValueHandle* self)
    {
        System.IntPtr intptr = new system::IntPtr(*(long*)self);
        my::GCHandle gchandle = (my::GCHandle)intptr;
        // Frees the handle and zeroes the slot, mirroring FreeOsnapOverruleHandle.
        gchandle.Free();
        *(long*)self = 0;
    }
    [system::Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeValueHandle*
    CopyValueHandle(NativeValueHandle* self, NativeValueHandle* source)
    {
        System.IntPtr intptr = new system::IntPtr(*(long*)source);
        // Allocates a fresh handle on the source's target instead of copying the handle value.
        // Self and source then each hold their own handle, and each must be freed separately.
        System.IntPtr intptr2 = (System.IntPtr)my::GCHandle.Alloc(((my::GCHandle)intptr).Target);
        *(long*)self = (long)intptr2;
        return self;
    }
    internal static unsafe NativeValueHandle*
    AllocValueHandle(NativeValueHandle* self, system::ValueType t)
    {
        // The value arrives boxed as ValueType. The normal handle keeps it reachable until
        // FreeValueHandle.
        System.IntPtr intptr = (System.IntPtr)my::GCHandle.Alloc(t);
        *(long*)self = (long)intptr;
        return self;
    }
    internal static unsafe TypedValueConverter*
    GetTypedValueConverter(SizedRecord61* self)
    {
        // Reads the converter pointer from the slot's first word.
        return (TypedValueConverter*)*(long*)self;
    }
    internal static unsafe OdResBuf*
    GetResBufConst(HarborDynamo* self)
    {
        return (OdResBuf*)*(long*)self;
    }
    internal static unsafe HarborDynamo*
    AssignResBuf(HarborDynamo* self, HarborDynamo* pObject)
    {
        // Reads the raw pointer from pObject's first word and gives it to akwx with self. This
        // code leaves pObject's slot unchanged.
        akwx(self, (OdResBuf*)*(long*)pObject);
        return self;
    }
    internal static unsafe OdResBuf*
    DetachResBuf(HarborDynamo* self)
    {
        // Returns the pointer and zeroes the slot, matching DetachPlotStyle.
        OdResBuf* result = (OdResBuf*)*(long*)self;
        *(long*)self = 0;
        return result;
    }
    internal static unsafe HarborDynamo*
    AttachResBuf(HarborDynamo* self, OdResBuf* pObject, OdRxObjMod mod)
    {
        *(long*)self = (long)pObject;
        return self;
    }
    internal static unsafe OdResBuf*
    PeekResBuf(HarborDynamo* self)
    {
        return (OdResBuf*)*(long*)self;
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, jm.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe OdRxClass*
    GetConverterClassDescriptor()
    {
        // Both this and GetConverterClass return the shared static tyl. The instance version
        // ignores self.
        return tyl;
    }
    internal static unsafe OdRxClass*
    GetConverterClass(TypedValueConverter* self)
    {
        return tyl;
    }
    internal static unsafe OdRxObject*
    QueryConverterProtocol(TypedValueConverter* self, OdRxClass* protocolClass)
    {
        // Passes self and protocolClass unchanged to akxe and returns its result.
        return akxe(self, protocolClass);
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, rd.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, rd.__clr_placement_new_t tag)
    {
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, mf.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, mf.__clr_placement_new_t tag)
    {
    }
    internal static unsafe void*
    DestroyRevolveOptions(OdDbRevolveOptions* self, uint flags)
    {
        // Runs ativ on self first. Bit 0 of flags then decides whether the memory also goes to the
        // two-argument delete with size 8. Flags 0 runs only ativ, while flags 1 does both. The
        // original pointer is returned either way.
        ativ(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self, 8ul);
        }
        return (void*)self;
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, ry.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, ry.__clr_placement_new_t tag)
    {
    }
    internal static unsafe OdDbRotatedDimension*
    GetRotatedDimension(NativeBlock972* self)
    {
        return (OdDbRotatedDimension*)*(long*)self;
    }
    internal static unsafe NativeBlock972*
    InitRotatedDimension(NativeBlock972* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0;
        // Zero-then-hand-over through akxl.
        akxl(self, (OdRxObject*)*(long*)pObject);
        return self;
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, hi.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, hi.__clr_placement_new_t tag)
    {
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, dl.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, dl.__clr_placement_new_t tag)
    {
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, ma.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, ma.__clr_placement_new_t tag)
    {
    }
    internal static unsafe OdDbSection*
    GetSection(NativeBlock982* self)
    {
        return (OdDbSection*)*(long*)self;
    }
    internal static unsafe NativeBlock982*
    InitSection(NativeBlock982* self, OdRxObjectPtr* pObject)
    {
        *(long*)self = 0;
        // Zero-then-hand-over through akxr.
        akxr(self, (OdRxObject*)*(long*)pObject);
        return self;
    }
    internal static unsafe void*
    PlacementNew(ulong size, void* _Where, ch.__clr_placement_new_t tag)
    {
        void* result = _Where;
        return result;
    }
    internal static unsafe void
    delete(void* memory, void* place, ch.__clr_placement_new_t tag)
    {
    }
    internal static unsafe OdDbSectionManager*
    GetSectionManager(NativeBlock992* self)
    {
        // Reads the section manager pointer from the slot's first word, like the other getters.
        return (OdDbSectionManager*)*(long*)self;
    }
}
