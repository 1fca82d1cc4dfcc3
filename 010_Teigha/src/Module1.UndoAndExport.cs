using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Security;
using Teigha.GraphicsSystem;

internal partial class Module1
{
  /// <summary>
  /// Frees the GCHandle whose value AllocGcHandle stored in the slot, then zeroes the slot so the
  /// freed value is not read again. GCHandle.Free throws InvalidOperationException if the slot does
  /// not hold an allocated handle, for example if this is called twice without a new allocation in
  /// between.
  /// </summary>
  [System.Security.SecurityCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe void ReleaseGcHandle(SelectionReactorHandle* handle)
  {
    // The slot holds the handle as a raw 64-bit value; it is widened back to an IntPtr before the
    // explicit conversion to GCHandle.
    nint handleValue = new IntPtr(*(long*) handle);
    GCHandle gcHandle = (GCHandle) handleValue;
    gcHandle.Free();
    *(long*) handle = 0L;
  }

  /// <summary>
  /// Allocates a normal (non-pinned) GCHandle with a null target and stores its value in the slot,
  /// so native code can hold a managed reference without the garbage collector collecting the
  /// target.
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [System.Security.SecuritySafeCritical]
  internal static unsafe SelectionReactorHandle* AllocGcHandle(SelectionReactorHandle* handle)
  {
    nint handleValue = (nint) GCHandle.Alloc((object) null);
    *(long*) handle = (long) handleValue;
    return handle;
  }

  /// <summary>
  /// The holder's first word is the converter pointer; both this and the Alt variant read it the
  /// same way.
  /// </summary>
  internal static unsafe EnumeratorConverter* GetEnumeratorConverter(SizedRecord54* holder) => (EnumeratorConverter*) *(long*) holder;

  internal static unsafe EnumeratorConverter* GetEnumeratorConverterAlt(SizedRecord54* holder) => (EnumeratorConverter*) *(long*) holder;

  /// <summary>
  /// Reads the managed enumerator stored through SetEnumerator. If no target has been set since
  /// AllocEnumeratorHandle, Target is null and null is returned; a non-IEnumerator target throws
  /// InvalidCastException at the cast.
  /// </summary>
  [System.Security.SecuritySafeCritical]
  internal static unsafe IEnumerator GetEnumerator(EnumeratorHandle* handle)
  {
    nint handleValue = new IntPtr(*(long*) handle);
    GCHandle gcHandle = (GCHandle) handleValue;
    return (IEnumerator) gcHandle.Target;
  }

  /// <summary>
  /// Replaces the target of an already allocated handle in place, so the slot's value stays the
  /// same and native copies of it see the new enumerator. The handle must come from
  /// AllocEnumeratorHandle first.
  /// </summary>
  [System.Security.SecurityCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe EnumeratorHandle* SetEnumerator(EnumeratorHandle* handle, IEnumerator enumerator)
  {
    nint handleValue = new IntPtr(*(long*) handle);
    GCHandle gcHandle = (GCHandle) handleValue;
    gcHandle.Target = enumerator;
    return handle;
  }

  internal static unsafe OdGsViewImpl* GetViewImpl(FlintGauge* viewPtr) => (OdGsViewImpl*) *(long*) viewPtr;

  /// <summary>
  /// The slot is cleared before QueryViewImpl runs, so it starts out empty when the query writes
  /// into it.
  /// </summary>
  internal static unsafe FlintGauge* AssignViewImpl(FlintGauge* viewPtr, OdRxObjectPtr* source)
  {
    *(long*) viewPtr = 0L;
    QueryViewImpl(viewPtr, (OdRxObject*) *(long*) source);
    return viewPtr;
  }

  /// <summary>
  /// Only the pointer word is zeroed; whatever it pointed to is not released here.
  /// </summary>
  internal static unsafe NativeBlock077* ResetPointer(NativeBlock077* pointer)
  {
    *(long*) pointer = 0L;
    return pointer;
  }

  /// <summary>
  /// The data pointer is moved back 16 bytes to reach the buffer header, which is what the release
  /// routine expects.
  /// </summary>
  internal static unsafe void ReleaseBuffer(Block17* models) => ReleaseModelArrayBuffer((Block17.Buffer*) (*(long*) models - 16L));

  /// <summary>
  /// Returns a writable pointer to the model slot at index. The index is checked first, then
  /// CopyModelsBeforeWrite runs so that a buffer shared with other arrays is copied before the
  /// caller writes through the result. Each element is an 8-byte pointer, so index 3 is 24 bytes
  /// past the data start.
  /// </summary>
  internal static unsafe OdGsModel** GetModelAt(Block17* models, uint index)
  {
    AssertModelIndex(models, index);
    CopyModelsBeforeWrite(models);
    return (OdGsModel**) ((long) (index * 8UL) + *(long*) models);
  }

  internal static unsafe void ReleaseBufferK(Block14* points) => ReleaseBufferKData((Block14.Buffer*) (*(long*) points - 16L));

  /// <summary>
  /// Takes the header pointer directly, with no 16-byte adjustment, and increments its reference
  /// count.
  /// </summary>
  internal static unsafe void ReleaseRefCounter4(Block17.Buffer* buffer) => IncrementRefCounter((OdRefCounter*) buffer);

  internal static unsafe void FreeMemory3(void* memory) => odrxFree(memory);

  /// <summary>
  /// Stores the converter pointer in the holder's first word and returns the holder; the mode
  /// argument is not read.
  /// </summary>
  internal static unsafe SizedRecord54* InitEnumeratorConverter(SizedRecord54* holder, EnumeratorConverter* converter, OdRxObjMod mode)
  {
    *(long*) holder = (long) converter;
    return holder;
  }

  /// <summary>
  /// The header starts 16 bytes before the address held in the array, where the shared reference
  /// counter sits.
  /// </summary>
  internal static unsafe Block17.Buffer* GetBufferHeader(Block17* models) => (Block17.Buffer*) (*(long*) models - 16L);

  internal static unsafe Block17.Buffer* GetBufferHeaderAlt(Block17* models) => (Block17.Buffer*) (*(long*) models - 16L);

  internal static unsafe Block14.Buffer* GetBufferHeaderK(Block14* points) => (Block14.Buffer*) (*(long*) points - 16L);

  internal static unsafe Block14.Buffer* GetBufferHeaderKAlt(Block14* points) => (Block14.Buffer*) (*(long*) points - 16L);

  internal static unsafe OdGsDCPoint* PassThroughDCPoint(OdGsDCPoint* point) => point;

  internal static unsafe void FreeMemoryAlt3(void* memory) => odrxFree(memory);

  /// <summary>
  /// Same free-then-zero sequence as ReleaseGcHandle, for the enumerator slot; freeing an
  /// unallocated or already freed handle throws.
  /// </summary>
  [System.Security.SecurityCritical]
  [System.Diagnostics.DebuggerStepThrough]
  internal static unsafe void ReleaseEnumeratorHandle(EnumeratorHandle* handle)
  {
    nint handleValue = new IntPtr(*(long*) handle);
    GCHandle gcHandle = (GCHandle) handleValue;
    gcHandle.Free();
    *(long*) handle = 0L;
  }

  /// <summary>
  /// Allocates an empty normal handle for a later SetEnumerator; the pairing is
  /// AllocEnumeratorHandle, SetEnumerator, GetEnumerator, ReleaseEnumeratorHandle.
  /// </summary>
  [System.Diagnostics.DebuggerStepThrough]
  [System.Security.SecuritySafeCritical]
  internal static unsafe EnumeratorHandle* AllocEnumeratorHandle(EnumeratorHandle* handle)
  {
    nint handleValue = (nint) GCHandle.Alloc((object) null);
    *(long*) handle = (long) handleValue;
    return handle;
  }

  /// <summary>
  /// A count above 1 means another array also refers to this buffer. A count of exactly 1 returns
  /// false, so an owner that is the only user can write in place.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsBufferShared(Block17* models) => GetRefCounterValue((OdRefCounter*) (*(long*) models - 16L)) > 1;

  internal static unsafe void NoOpModelArray(OdGsModel** models, uint count)
  {
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsBufferKShared(Block14* points) => GetRefCounterValue((OdRefCounter*) (*(long*) points - 16L)) > 1;

  internal static unsafe void NoOpDCPointArray(OdGsDCPoint* points, uint count)
  {
  }

  internal static unsafe OdGsDCPoint* PassThroughDCPointAlt(OdGsDCPoint* point) => point;

  internal static unsafe int* PassThroughInt(int* value) => value;

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool AlwaysTrue3() => true;

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool AlwaysTrueAlt() => true;

  internal static unsafe OdGsDCPoint* PassThroughDCPointB(OdGsDCPoint* point) => point;

  /// <summary>
  /// Placement form: no memory is allocated and the supplied address is returned, so construction
  /// happens in storage the caller already owns. Each matching delete overload is empty for the
  /// same reason.
  /// </summary>
  internal static unsafe void* PlacementNew(ulong size, void* where, GsDevicePlacement.__clr_placement_new_t tag) => where;

  internal static unsafe void delete(void* memory, void* where, GsDevicePlacement.__clr_placement_new_t tag)
  {
  }

  /// <summary>
  /// An ImageResource is destroyed as an OdString, so that string is the part that needs cleanup.
  /// </summary>
  internal static unsafe void ReleaseImageResource(TD_DWF_EXPORT.ImageResource* resource) => DestroyOdString((OdString*) resource);

  /// <summary>
  /// The export parameters keep their database object pointer in the first word; the setter writes
  /// that same word directly, with no reference counting in this code.
  /// </summary>
  internal static unsafe OdRxObject* GetDwf3dExportObject(TD_DWF_EXPORT.Dwf3dExportParams* parameters) => (OdRxObject*) *(long*) parameters;

  internal static unsafe void SetDwf3dExportObject(TD_DWF_EXPORT.Dwf3dExportParams* parameters, OdRxObject* database)
  {
    *(long*) parameters = (long) database;
  }

  /// <summary>
  /// Destroys the members first. Storage is freed only when bit 0 of flags is set, using the
  /// 80-byte size. With flags 0 the object is destroyed but its memory remains valid. The pointer
  /// is returned either way.
  /// </summary>
  internal static unsafe void* DeleteDwf3dExportParams(TD_DWF_EXPORT.Dwf3dExportParams* parameters, uint flags)
  {
    DestroyDwf3dExportParams(parameters);
    if ((flags & 1U) != 0U)
      delete((void*) parameters, 80UL);
    return (void*) parameters;
  }

  /// <summary>
  /// Shares the source's buffer with the target. The source's counter is incremented before the
  /// target's old buffer is released, so when both already point at the same buffer the count does
  /// not drop to zero in between.
  /// </summary>
  internal static unsafe Block43* AssignRefCounted(Block43* target, Block43* source)
  {
    IncrementRefCounter((OdRefCounter*) (*(long*) source - 16L));
    ReleaseBlock43Buffer((Block43.Buffer*) (*(long*) target - 16L));
    *(long*) target = *(long*) source;
    return target;
  }

  internal static unsafe void* PlacementNew(ulong size, void* where, DwfExportPlacement.__clr_placement_new_t tag) => where;

  internal static unsafe void delete(void* memory, void* where, DwfExportPlacement.__clr_placement_new_t tag)
  {
  }

  internal static unsafe OdRxObject* GetDwExportObject(TD_DWF_EXPORT.DwExportParams* parameters) => (OdRxObject*) *(long*) parameters;

  internal static unsafe void SetDwExportObject(TD_DWF_EXPORT.DwExportParams* parameters, OdRxObject* database)
  {
    *(long*) parameters = (long) database;
  }

  /// <summary>
  /// Same destroy-then-optional-free pattern with a 144-byte size; bit 0 of flags decides whether
  /// the memory is returned.
  /// </summary>
  internal static unsafe void* DeleteDwExportParams(TD_DWF_EXPORT.DwExportParams* parameters, uint flags)
  {
    DestroyDwExportParams(parameters);
    if ((flags & 1U) != 0U)
      delete((void*) parameters, 144UL);
    return (void*) parameters;
  }

  internal static unsafe void ReleaseDwfPageBuffer(Block44* pages) => ReleaseDwfPageBufferData((Block44.Buffer*) (*(long*) pages - 16L));

  internal static unsafe TD_DWF_EXPORT.DwfPageData* PassThroughPageData(TD_DWF_EXPORT.DwfPageData* page) => page;

  internal static unsafe TD_DWF_EXPORT.DwfPageData* PassThroughPageDataAlt(TD_DWF_EXPORT.DwfPageData* page) => page;

  /// <summary>
  /// Increments the counter in the header that is passed in; unlike the array-level helpers, the
  /// pointer is not adjusted by 16 bytes.
  /// </summary>
  internal static unsafe void ReleaseDwfPageRefCounter(Block44.Buffer* buffer) => IncrementRefCounter((OdRefCounter*) buffer);

  /// <summary>
  /// True only when the page buffer's reference count exceeds 1, that is, when other arrays share
  /// it.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsDwfPageShared(Block44* pages) => GetRefCounterValue((OdRefCounter*) (*(long*) pages - 16L)) > 1;

  internal static unsafe Block44.Buffer* GetDwfPageBuffer(Block44* pages) => (Block44.Buffer*) (*(long*) pages - 16L);

  internal static unsafe Block44.Buffer* GetDwfPageBufferAlt(Block44* pages) => (Block44.Buffer*) (*(long*) pages - 16L);

  /// <summary>
  /// The element is filled through CopyPageData rather than a raw memory copy, so the members are
  /// copied the way that routine defines.
  /// </summary>
  internal static unsafe void AssignPageData(TD_DWF_EXPORT.DwfPageData* element, TD_DWF_EXPORT.DwfPageData* value)
  {
    CopyPageData(element, value);
  }

  internal static unsafe void AssignPageDataAlt(TD_DWF_EXPORT.DwfPageData* element, TD_DWF_EXPORT.DwfPageData* value)
  {
    CopyPageData(element, value);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool AlwaysFalse4() => false;

  internal static unsafe void DestroyPageData(TD_DWF_EXPORT.DwfPageData* page) => DestroyPageDataMembers(page);

  /// <summary>
  /// Page data occupies 136 bytes, the same stride GetPageDataAt uses. Bit 0 of flags again chooses
  /// between destroying only and destroying and freeing.
  /// </summary>
  internal static unsafe void* DeletePageData(TD_DWF_EXPORT.DwfPageData* page, uint flags)
  {
    DestroyPageDataMembers(page);
    if ((flags & 1U) != 0U)
      delete((void*) page, 136UL);
    return (void*) page;
  }

  internal static unsafe void* PlacementNew(ulong size, void* where, DwfPagePlacement.__clr_placement_new_t tag) => where;

  internal static unsafe void delete(void* memory, void* where, DwfPagePlacement.__clr_placement_new_t tag)
  {
  }

  internal static unsafe TD_DWF_IMPORT.OdDwfImportModule* GetDwfImportModule(SizedRecord16* holder) => (TD_DWF_IMPORT.OdDwfImportModule*) *(long*) holder;

  /// <summary>
  /// Clears the holder before querying the source object, so a failed query leaves it empty rather
  /// than holding a stale pointer.
  /// </summary>
  internal static unsafe SizedRecord16* AssignDwfImportModule(SizedRecord16* holder, OdBaseObjectPtr* source)
  {
    *(long*) holder = 0L;
    QueryDwfImportModule(holder, (OdRxObject*) *(long*) source);
    return holder;
  }

  internal static unsafe TD_DWF_IMPORT.OdDwfImport* GetDwfImport(SizedRecord15* holder) => (TD_DWF_IMPORT.OdDwfImport*) *(long*) holder;

  internal static unsafe void* PlacementNew(ulong size, void* where, DwfImportPlacement.__clr_placement_new_t tag) => where;

  /// <summary>
  /// Destroys the OdString part and frees 24 bytes only when bit 0 of flags is set.
  /// </summary>
  internal static unsafe void* DeleteImageResource(TD_DWF_EXPORT.ImageResource* resource, uint flags)
  {
    DestroyOdString((OdString*) resource);
    if ((flags & 1U) != 0U)
      delete((void*) resource, 24UL);
    return (void*) resource;
  }

  internal static unsafe void* PlacementNew(ulong size, void* where, ImageResourcePlacement.__clr_placement_new_t tag) => where;

  /// <summary>
  /// Checks the index, copies a shared buffer before the write, then steps 136 bytes per page. For
  /// example, index 2 gives data + 272.
  /// </summary>
  internal static unsafe TD_DWF_EXPORT.DwfPageData* GetPageDataAt(Block44* pages, uint index)
  {
    AssertPageIndex(pages, index);
    CopyPagesBeforeWrite(pages);
    return (TD_DWF_EXPORT.DwfPageData*) ((long) (index * 136UL) + *(long*) pages);
  }

  internal static unsafe void* PlacementNew(ulong size, void* where, StlExportPlacement.__clr_placement_new_t tag) => where;

  internal static unsafe void delete(void* memory, void* where, StlExportPlacement.__clr_placement_new_t tag)
  {
  }

  /// <summary>
  /// Assignment goes through AssignRxObject with the raw source object instead of copying the word,
  /// so the work of replacing the target's object is left to that routine.
  /// </summary>
  internal static unsafe OdRxObjectPtr* AssignObjectPtr(OdRxObjectPtr* target, OdRxObjectPtr* source)
  {
    AssignRxObject(target, (OdRxObject*) *(long*) source);
    return target;
  }

  internal static unsafe OdRxObject* GetObjectPtr(OdRxObjectPtr* pointer) => (OdRxObject*) *(long*) pointer;

  internal static unsafe TD_STL_EXPORT.STLModule* GetStlModule(SizedRecord19* holder) => (TD_STL_EXPORT.STLModule*) *(long*) holder;

  /// <summary>
  /// Unlike the other Assign* helpers, this takes the source as a raw object rather than a
  /// smart-pointer holder; the holder is still cleared before the query.
  /// </summary>
  internal static unsafe SizedRecord19* AssignStlObject(SizedRecord19* holder, OdRxObject* source)
  {
    *(long*) holder = 0L;
    QueryStlModule(holder, source);
    return holder;
  }

  internal static unsafe TD_PDF_2D_EXPORT.PdfExportModule* GetPdfExportModule(SizedRecord18* holder) => (TD_PDF_2D_EXPORT.PdfExportModule*) *(long*) holder;

  internal static unsafe SizedRecord18* AssignPdfExportModule(SizedRecord18* holder, OdBaseObjectPtr* source)
  {
    *(long*) holder = 0L;
    QueryPdfExportModule(holder, (OdRxObject*) *(long*) source);
    return holder;
  }

  internal static unsafe TD_PDF_2D_EXPORT.OdPdfExport* GetOdPdfExport(SizedRecord17* holder) => (TD_PDF_2D_EXPORT.OdPdfExport*) *(long*) holder;

  internal static unsafe OdRxRasterServices* GetRasterServices(LanternHinge* holder) => (OdRxRasterServices*) *(long*) holder;

  internal static unsafe OdRxRasterServices* GetRasterServicesAlt(LanternHinge* holder) => (OdRxRasterServices*) *(long*) holder;

  internal static unsafe LanternHinge* AssignRasterServices(LanternHinge* holder, OdBaseObjectPtr* source)
  {
    *(long*) holder = 0L;
    QueryRasterServices(holder, (OdRxObject*) *(long*) source);
    return holder;
  }

  internal static unsafe TD_DWF_EXPORT.DwfExportModule* GetDwfExportModule(SizedRecord13* holder) => (TD_DWF_EXPORT.DwfExportModule*) *(long*) holder;

  internal static unsafe SizedRecord13* AssignDwfExportModule(SizedRecord13* holder, OdBaseObjectPtr* source)
  {
    *(long*) holder = 0L;
    QueryDwfExportModule(holder, (OdRxObject*) *(long*) source);
    return holder;
  }

  internal static unsafe TD_DWF_EXPORT.OdDwfExport* GetOdDwfExport(SizedRecord14* holder) => (TD_DWF_EXPORT.OdDwfExport*) *(long*) holder;

  /// <summary>
  /// Same increment-then-release order as AssignRefCounted, for the raster image array.
  /// </summary>
  internal static unsafe Block41* AssignRasterImageRef(Block41* target, Block41* source)
  {
    IncrementRefCounter((OdRefCounter*) (*(long*) source - 16L));
    ReleaseRasterImageBufferData((Block41.Buffer*) (*(long*) target - 16L));
    *(long*) target = *(long*) source;
    return target;
  }

  internal static unsafe void ReleaseRasterImageRef(Block41* images) => ReleaseRasterImageBufferData((Block41.Buffer*) (*(long*) images - 16L));

  internal static unsafe OdGiRasterImage* GetRasterImage(NativeBlock128* holder) => (OdGiRasterImage*) *(long*) holder;

  /// <summary>
  /// Holder cleared, then filled by QueryRasterImage from the source's object pointer.
  /// </summary>
  internal static unsafe NativeBlock128* AssignRasterImage(NativeBlock128* holder, OdRxObjectPtr* source)
  {
    *(long*) holder = 0L;
    QueryRasterImage(holder, (OdRxObject*) *(long*) source);
    return holder;
  }

  /// <summary>
  /// Increments the source's counter before releasing the target's buffer, so the order is safe
  /// when both share one buffer.
  /// </summary>
  internal static unsafe Block23* AssignAarRef(Block23* target, Block23* source)
  {
    IncrementRefCounter((OdRefCounter*) (*(long*) source - 16L));
    ReleaseBlock23Buffer((Block23.Buffer*) (*(long*) target - 16L));
    *(long*) target = *(long*) source;
    return target;
  }

  internal static unsafe void ReleaseRasterImageRefCounter(Block41.Buffer* buffer) => IncrementRefCounter((OdRefCounter*) buffer);

  internal static unsafe Block41.Buffer* GetRasterImageBuffer(Block41* images) => (Block41.Buffer*) (*(long*) images - 16L);

  internal static unsafe Block41.Buffer* GetRasterImageBufferAlt(Block41* images) => (Block41.Buffer*) (*(long*) images - 16L);

  internal static unsafe void* PlacementNew(ulong size, void* where, RasterImagePlacement.__clr_placement_new_t tag) => where;

  internal static unsafe void delete(void* memory, void* where, RasterImagePlacement.__clr_placement_new_t tag)
  {
  }

  internal static unsafe void SetExportHatchesType(
    TD_PDF_2D_EXPORT.PDFExport2DParams* parameters,
    TD_PDF_2D_EXPORT.PDFExport2DParams.ExportHatchesType type)
  {
  }

  /// <summary>
  /// Clears every bit set in bit. For example, flags 0b0111 with bit 0b0010 becomes 0b0101; other
  /// bits keep their values.
  /// </summary>
  internal static unsafe void ClearFlagBit(uint* flags, int bit) => *flags = (uint) ((int) *flags & ~bit);

  /// <summary>
  /// Sets or clears the given bits according to value. Flags 0b0101 with bit 0b0010 gives 0b0111
  /// for true and stays 0b0101 for false.
  /// </summary>
  internal static unsafe void SetFlagBit(uint* flags, int bit, [MarshalAs(UnmanagedType.U1)] bool value)
  {
    if (value)
      *flags = (uint) ((int) *flags | bit);
    else
      *flags = (uint) ((int) *flags & ~bit);
  }

  /// <summary>
  /// True when any bit of the mask is present, not only when all of them are; a multi-bit mask
  /// matches on a partial overlap.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool HasExportFlag(
    TD_PDF_2D_EXPORT.PDFExport2DParams.PDFExportFlags flags,
    TD_PDF_2D_EXPORT.PDFExport2DParams.PDFExportFlags bit)
  {
    return (flags & bit) != 0;
  }

  internal static unsafe void ReleaseDgxBuffer(Block45* array) => ReleaseDgxBufferData((Block45.Buffer*) (*(long*) array - 16L));

  internal static unsafe void ReleaseDgcBuffer(Block18* array) => ReleaseDgcBufferData((Block18.Buffer*) (*(long*) array - 16L));

  /// <summary>
  /// Assignment goes through AssignStreamBufObject with the source's raw stream pointer, like
  /// AssignObjectPtr.
  /// </summary>
  internal static unsafe StreamBufPtr* AssignStreamBuf(StreamBufPtr* target, StreamBufPtr* source)
  {
    AssignStreamBufObject(target, (OdStreamBuf*) *(long*) source);
    return target;
  }

  internal static unsafe void ReleaseDgxRefCounter(Block45.Buffer* buffer) => IncrementRefCounter((OdRefCounter*) buffer);

  internal static unsafe void ReleaseDgcRefCounter(Block18.Buffer* buffer) => IncrementRefCounter((OdRefCounter*) buffer);

  internal static unsafe Block45.Buffer* GetDgxBuffer(Block45* array) => (Block45.Buffer*) (*(long*) array - 16L);

  internal static unsafe OdStreamBuf* GetStreamBuf2(StreamBufPtr* holder) => (OdStreamBuf*) *(long*) holder;

  /// <summary>
  /// Flags value 0 has bit 0 clear, which in this file's Delete* helpers means the members are
  /// destroyed while the storage is kept.
  /// </summary>
  internal static unsafe void ResetWatermark(TD_PDF_2D_EXPORT.Watermark* watermark) => DestroyWatermark(watermark, 0U);

  internal static unsafe void* PlacementNew(ulong size, void* where, PdfExportPlacement.__clr_placement_new_t tag) => where;

  internal static unsafe void delete(void* memory, void* where, PdfExportPlacement.__clr_placement_new_t tag)
  {
  }

  internal static unsafe OdNonCopyable* PassThroughNonCopyable(OdNonCopyable* value) => value;

  /// <summary>
  /// The OdMutex storage is used directly as a Win32 critical section. Under Win32 rules, each
  /// EnterMutex must be matched by a LeaveMutex on the same thread, and the same thread may enter
  /// again recursively.
  /// </summary>
  internal static unsafe void EnterMutex(OdMutex* mutex) => EnterCriticalSection((_RTL_CRITICAL_SECTION*) mutex);

  internal static unsafe void LeaveMutex(OdMutex* mutex) => LeaveCriticalSection((_RTL_CRITICAL_SECTION*) mutex);

  internal static unsafe void SetProgressMeter(
    ExHostAppServices* services,
    OdDbHostAppProgressMeter* progressMeter)
  {
  }

  internal static unsafe OdHatchPatternManager* GetHatchPatternManager(FlintLedger* holder) => (OdHatchPatternManager*) *(long*) holder;

  internal static unsafe OdHatchPatternManager* GetHatchPatternManagerAlt(FlintLedger* holder) => (OdHatchPatternManager*) *(long*) holder;

  /// <summary>
  /// Only the holder word is cleared; the manager it pointed to is not released here.
  /// </summary>
  internal static unsafe FlintLedger* ResetHatchPatternManager(FlintLedger* holder)
  {
    *(long*) holder = 0L;
    return holder;
  }

  /// <summary>
  /// Moves ownership of the database pointer: the source is zeroed before the target is written, so
  /// exactly one holder keeps it. Any pointer already in the target is overwritten without being
  /// released.
  /// </summary>
  internal static unsafe RidgeSlot* MoveDatabasePtr(RidgeSlot* target, RidgeSlot* source)
  {
    OdDbDatabase* odDbDatabase = (OdDbDatabase*) *(long*) source;
    *(long*) source = 0L;
    *(long*) target = (long) odDbDatabase;
    return target;
  }

  internal static unsafe RidgeSlot* InitDatabasePtr(RidgeSlot* holder, OdDbDatabase* database, OdRxObjMod mode)
  {
    *(long*) holder = (long) database;
    return holder;
  }

  /// <summary>
  /// Hands the raw pointer to the caller and leaves the holder empty, so the caller becomes
  /// responsible for the object's reference.
  /// </summary>
  internal static unsafe OdHatchPatternManager* TakeHatchPatternManager(FlintLedger* holder)
  {
    OdHatchPatternManager* odHatchPatternManager = (OdHatchPatternManager*) *(long*) holder;
    *(long*) holder = 0L;
    return odHatchPatternManager;
  }

  /// <summary>
  /// Same hand-over as TakeHatchPatternManager, for the database holder.
  /// </summary>
  internal static unsafe OdDbDatabase* TakeDatabase(RidgeSlot* holder)
  {
    OdDbDatabase* odDbDatabase = (OdDbDatabase*) *(long*) holder;
    *(long*) holder = 0L;
    return odDbDatabase;
  }

  /// <summary>
  /// Leaves the target unchanged and returns it; nothing is copied from the source.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe std.HandleHolder* AssignStdHandle(std.HandleHolder* target, std.HandleHolder* source) => target;

  internal static unsafe void* PlacementNew(ulong size, void* where, HostAppPlacement.__clr_placement_new_t tag) => where;

  /// <summary>
  /// Forwards to the Win32 call. It returns the number of characters copied excluding the
  /// terminator, the required size including the terminator when size is too small, and 0 when the
  /// variable does not exist.
  /// </summary>
  internal static unsafe uint GetEnvironmentVariable(char* name, char* buffer, uint size)
  {
    return GetEnvironmentVariableW(name, buffer, size);
  }

  /// <summary>
  /// The CRT call returns the current time as a 64-bit count of seconds and also stores it through
  /// time when that pointer is not null.
  /// </summary>
  internal static unsafe long GetCurrentTime64(long* time) => _time64(time);

  /// <summary>
  /// The prefix test decides which check runs: prefixed paths are examined as wide characters, and
  /// all others are converted to ANSI first.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool isRxFSPath(OdString* path)
  {
    if (HasRxFSPrefix(path))
      return IsRxFSWidePath(GetStringChars(path));
    return IsRxFSAnsiPath(ToAnsiString(path));
  }

  /// <summary>
  /// True when any bit of the access mode appears in flags.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool HasFileAccess(int flags, Oda.FileAccessMode bit)
  {
    return (flags & (int) bit) != 0;
  }

  internal static unsafe SizedRecord10* InitWriteFileBuf(SizedRecord10* holder, OdWrFileBuf* fileBuf, OdRxObjMod mode)
  {
    *(long*) holder = (long) fileBuf;
    return holder;
  }

  internal static unsafe HarborCompass* InitReadFileBuf(HarborCompass* holder, OdRdFileBuf* fileBuf, OdRxObjMod mode)
  {
    *(long*) holder = (long) fileBuf;
    return holder;
  }

  internal static unsafe void FreeFileBufMemory(void* memory) => odrxFree(memory);

  internal static unsafe OdBaseFileBuf* GetBaseFileBuf(BaseFileBufPtr* holder) => (OdBaseFileBuf*) *(long*) holder;

  /// <summary>
  /// Holder cleared first, then QueryBaseFileBuf fills it from the source's object.
  /// </summary>
  internal static unsafe BaseFileBufPtr* AssignBaseFileBuf(BaseFileBufPtr* holder, OdBaseObjectPtr* source)
  {
    *(long*) holder = 0L;
    QueryBaseFileBuf(holder, (OdRxObject*) *(long*) source);
    return holder;
  }

  internal static unsafe void* PlacementNew(ulong size, void* where, FileBufPlacement.__clr_placement_new_t tag) => where;

  /// <summary>
  /// Adds 40 bytes to the data size. For example, 100 gives 140. The sum is computed as ulong but
  /// cast back to uint, so any dataSize above uint.MaxValue minus 40 wraps to a small value.
  /// </summary>
  internal static uint ComputeAllocSize(uint dataSize) => (uint) ((ulong) dataSize + 40UL);

  /// <summary>
  /// Iterators are equal when they hold the same node pointer.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool AreEqualIterators(std.UndoListConstIterator* left, std.UndoListConstIterator* right) => *(long*) left == *(long*) right;

  internal static unsafe ExUndoControllerIterator* GetUndoIterator(UndoIteratorPtr* holder) => (ExUndoControllerIterator*) *(long*) holder;

  internal static unsafe ExUndoControllerRecord* GetUndoRecord(UndoRecordPtr* holder) => (ExUndoControllerRecord*) *(long*) holder;

  /// <summary>
  /// Inserts value at the position given by the node stored in the list's first word.
  /// </summary>
  internal static unsafe void InsertUndoValue(std.UndoList* list, Block62* value) => InsertUndoValueAt(list, (std.UndoListNode*) *(long*) list, value);

  /// <summary>
  /// Holder cleared, then filled by QueryKestrelFathom from the source's object.
  /// </summary>
  internal static unsafe KestrelFathom* AssignWgObject(KestrelFathom* holder, OdBaseObjectPtr* source)
  {
    *(long*) holder = 0L;
    QueryKestrelFathom(holder, (OdRxObject*) *(long*) source);
    return holder;
  }

  internal static unsafe std.UndoListIterator* ResetUndoNode(std.UndoListIterator* iterator)
  {
    *(long*) iterator = 0L;
    return iterator;
  }

  internal static unsafe void FreeUndoMemory(void* memory) => odrxFree(memory);

  internal static unsafe UndoIteratorPtr* InitUndoIterator(UndoIteratorPtr* holder, ExUndoControllerIterator* iterator, OdRxObjMod mode)
  {
    *(long*) holder = (long) iterator;
    return holder;
  }

  internal static unsafe void FreeUndoMemoryAlt(void* memory) => odrxFree(memory);

  internal static unsafe UndoRecordPtr* InitUndoRecord(UndoRecordPtr* holder, ExUndoControllerRecord* record, OdRxObjMod mode)
  {
    *(long*) holder = (long) record;
    return holder;
  }

  /// <summary>
  /// Const and mutable iterators share the same single-pointer layout, so a pointer cast converts
  /// one to the other.
  /// </summary>
  internal static unsafe std.UndoListIterator* CastToUndoNode(std.UndoListConstIterator* iterator) => (std.UndoListIterator*) iterator;

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool AreEqualUndoNodes(std.UndoListIterator* left, std.UndoListIterator* right) => *(long*) left == *(long*) right;

  /// <summary>
  /// The stored value begins 16 bytes into the node, so a node at address A yields its value at A +
  /// 16. GetUndoValueOffset computes the same address.
  /// </summary>
  internal static unsafe Block62* GetUndoValue(std.UndoListIterator* iterator) => (Block62*) (*(long*) iterator + 16L);

  internal static unsafe void NoOpAllocator(std.UndoListState* state)
  {
  }

  /// <summary>
  /// Copies the list's first word into result, the same node InsertUndoValue uses as its position.
  /// </summary>
  internal static unsafe std.UndoListIterator* CopyUndoNode(std.UndoList* list, std.UndoListIterator* result)
  {
    *(long*) result = *(long*) list;
    return result;
  }

  internal static unsafe void ReleaseUndoRecord(ScriptHeader* record) => DestroyExUndoControllerRecord((ExUndoControllerRecord*) record);

  internal static unsafe void ReleaseUndoObject(ScriptRecord* record) => DestroyRxObject((OdRxObject*) record);

  internal static unsafe void ReleaseUndoIterator(ExUndoControllerIterator* iterator) => DestroyRxObject((OdRxObject*) iterator);

  /// <summary>
  /// Only the node pointer is stored; the list argument is not kept in the iterator.
  /// </summary>
  internal static unsafe std.UndoListIterator* InitUndoNodeLink(std.UndoListIterator* iterator, std.UndoListNode* node, std.UndoListState* list)
  {
    *(long*) iterator = (long) node;
    return iterator;
  }

  internal static unsafe void ReleaseUndoControllerRecord(OdDbUndoControllerRecord* record) => DestroyRxObject((OdRxObject*) record);

  internal static unsafe Block62* PassThroughValue(Block62* value) => value;

  internal static unsafe std.UndoListIterator* PassThroughUndoNode(std.UndoListIterator* iterator) => iterator;

  internal static unsafe std.UndoListState* PassThroughAllocator(std.UndoListState* state) => state;

  internal static unsafe Block62* PassThroughValueAlt(Block62* value) => value;

  internal static unsafe void FreeUndoBlock2(void* memory) => odrxFree(memory);

  internal static unsafe void FreeUndoBlockAlt(void* memory) => odrxFree(memory);

  internal static unsafe std.UndoListUncheckedIterator* InitListNode(std.UndoListUncheckedIterator* iterator, std.UndoListNode* node, std.UndoListState* list)
  {
    *(long*) iterator = (long) node;
    return iterator;
  }

  internal static unsafe std.UndoListUncheckedIterator* ResetListNode(std.UndoListUncheckedIterator* iterator)
  {
    *(long*) iterator = 0L;
    return iterator;
  }

  internal static unsafe Block62* GetUndoValueOffset(std.UndoListIterator* iterator) => (Block62*) (*(long*) iterator + 16L);

  internal static unsafe void NoOpDeallocate(std.UndoListState* state, std.UndoListNode* node)
  {
  }

  /// <summary>
  /// Returns the same constant that AllocateNodes uses as its count limit, so a size check against
  /// this value and the allocator's own check agree.
  /// </summary>
  internal static unsafe ulong GetMaxListSize(std.UndoList* list) => 768614336404564650;

  /// <summary>
  /// Copies the value's pointer and increments the counter 16 bytes before it, so source and target
  /// share one buffer rather than duplicating it.
  /// </summary>
  internal static unsafe void CopyListValue(std.UndoListAllocator* allocator, Block62* target, Block62* source)
  {
    long num = *(long*) source;
    *(long*) target = num;
    IncrementRefCounter((OdRefCounter*) (num - 16L));
  }

  internal static unsafe Block62* PassThroughValueB(Block62* value) => value;

  /// <summary>
  /// Copies the node pointer word; the Alt variant does exactly the same.
  /// </summary>
  internal static unsafe void AssignNodePointer(std.UndoListNode** target, std.UndoListNode** source) => *(long*) target = (long) *source;

  internal static unsafe void AssignNodePointerAlt(std.UndoListNode** target, std.UndoListNode** source) => *(long*) target = (long) *source;

  internal static unsafe ulong GetMaxAllocCount(std.UndoListAllocator* allocator) => 768614336404564650;

  internal static unsafe std.UndoListNode* AllocateNodes(std.UndoListAllocator* allocator, ulong count)
  {
    if (count > 768614336404564650UL)
      ThrowBadArrayLength();
    ulong size = count * 24UL;
    void* memory;
    if (size == 0UL)
      memory = null;
    else if (size >= 4096UL)
      memory = AllocateLargeBlock(size);
    else
      memory = @new(size);
    return (std.UndoListNode*) memory;
  }

  internal static unsafe std.UndoListAllocator* PassThroughAllocatorB(std.UndoListAllocator* allocator) => allocator;

  /// <summary>
  /// The list's storage starts with its allocator, so the pointer is reinterpreted directly.
  /// </summary>
  internal static unsafe std.UndoListAllocator* CastToAllocator(std.UndoList* list) => (std.UndoListAllocator*) list;

  internal static unsafe std.UndoListNode** PassThroughNodePointer(std.UndoListNode** node) => node;

  internal static unsafe std.UndoListNode** PassThroughNodePointerAlt(std.UndoListNode** node) => node;

  internal static unsafe std.UndoListNode** PassThroughNodePointerB(std.UndoListNode** node) => node;

  internal static unsafe std.UndoListAllocator* CastToAllocatorAlt(std.UndoListPair* pair) => (std.UndoListAllocator*) pair;

  internal static unsafe void* PlacementNew(ulong size, void* where, UndoControllerPlacement.__clr_placement_new_t tag) => where;

  /// <summary>
  /// Forwards to the Win32 call, which returns the number of characters written excluding the
  /// terminator, or 0 on failure.
  /// </summary>
  internal static unsafe uint FormatMessage(
    uint flags,
    void* source,
    uint messageId,
    uint languageId,
    char* buffer,
    uint size,
    sbyte** arguments)
  {
    return FormatMessageW(flags, source, messageId, languageId, buffer, size, arguments);
  }

  internal static unsafe void ReleaseRxObject(LineRecord* record) => DestroyRxObject((OdRxObject*) record);

  /// <summary>
  /// Both file error types are destroyed through their OdError base.
  /// </summary>
  internal static unsafe void ReleaseFileNotFoundError(OdError_FileNotFound* error) => DestroyOdError((OdError*) error);

  internal static unsafe void ReleaseFileException(OdError_FileException* error) => DestroyOdError((OdError*) error);

  /// <summary>
  /// Assignment copies through CopyOdError on the base type, so only what that routine copies is
  /// transferred.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe OdError_FileNotFound* AssignFileNotFoundError(
    OdError_FileNotFound* target,
    OdError_FileNotFound* source)
  {
    CopyOdError((OdError*) target, (OdError*) source);
    return target;
  }

  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe OdError_FileException* AssignFileException(
    OdError_FileException* target,
    OdError_FileException* source)
  {
    CopyOdError((OdError*) target, (OdError*) source);
    return target;
  }

  internal static unsafe void FreeMemoryB2(void* memory) => odrxFree(memory);

  internal static unsafe void* PlacementNew(ulong size, void* where, FileErrorPlacement.__clr_placement_new_t tag) => where;

  internal static unsafe void* PlacementNew(ulong size, void* where, LayerFilterPlacement.__clr_placement_new_t tag) => where;

  internal static unsafe void delete(void* memory, void* where, LayerFilterPlacement.__clr_placement_new_t tag)
  {
  }

  internal static unsafe void* PlacementNew(ulong size, void* where, LayerExpressionPlacement.__clr_placement_new_t tag) => where;

  internal static unsafe void delete(void* memory, void* where, LayerExpressionPlacement.__clr_placement_new_t tag)
  {
  }

  /// <summary>
  /// Checks the index, then steps 8 bytes per expression pointer. Unlike GetModelAt and
  /// GetPageDataAt, there is no copy-before-write step here.
  /// </summary>
  internal static unsafe OdLyAndExpr** GetLyAndExprAt(Block19* expressions, uint index)
  {
    AssertLyAndExprIndex(expressions, index);
    return (OdLyAndExpr**) ((long) (index * 8UL) + *(long*) expressions);
  }

  internal static unsafe LayerFilterHandle* AssignLayerFilter(LayerFilterHandle* holder, OdRxObjectPtr* source)
  {
    *(long*) holder = 0L;
    QueryLayerFilter(holder, (OdRxObject*) *(long*) source);
    return holder;
  }

  internal static unsafe Block19.Buffer* GetLyAndExprBuffer(Block19* expressions) => (Block19.Buffer*) (*(long*) expressions - 16L);

  internal static unsafe Block20.Buffer* GetLyBuffer(Block20* array) => (Block20.Buffer*) (*(long*) array - 16L);

  internal static unsafe void* PlacementNew(ulong size, void* where, LayerFilterArrayPlacement.__clr_placement_new_t tag) => where;

  internal static unsafe void delete(void* memory, void* where, LayerFilterArrayPlacement.__clr_placement_new_t tag)
  {
  }

  internal static unsafe OdLyLayerFilter* GetLayerFilter(LayerFilterHandle* holder) => (OdLyLayerFilter*) *(long*) holder;

  internal static unsafe Block40.Buffer* GetLdBuffer(Block40* filters) => (Block40.Buffer*) (*(long*) filters - 16L);

  /// <summary>
  /// Filters compare equal when both holders hold the same object pointer.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool AreEqualLayerFilters(LayerFilterHandle* left, LayerFilterHandle* right) => *(long*) left == *(long*) right;

  /// <summary>
  /// A count above 1 means the filter buffer is shared with another array.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsLdShared(Block40* filters) => GetRefCounterValue((OdRefCounter*) (*(long*) filters - 16L)) > 1;

  /// <summary>
  /// Only the range copy is done; the owning array argument is not read.
  /// </summary>
  internal static unsafe void CopyLayerFilters(Block40* filters, LayerFilterHandle* destination, LayerFilterHandle* source, uint length)
  {
    CopyLayerFilterRange(destination, source, length);
  }

  internal static unsafe Block40.Buffer* GetLdBufferAlt(Block40* filters) => (Block40.Buffer*) (*(long*) filters - 16L);

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool AlwaysFalseB() => false;

  internal static unsafe LayerFilterHandle* PassThroughLayerFilter(LayerFilterHandle* holder) => holder;

  /// <summary>
  /// Moves the filter pointer from value into element and zeroes value, so only element keeps it;
  /// whatever element held before is overwritten.
  /// </summary>
  internal static unsafe void MoveLayerFilter(LayerFilterHandle* element, LayerFilterHandle* value)
  {
    OdLyLayerFilter* odLyLayerFilter = (OdLyLayerFilter*) *(long*) value;
    *(long*) value = 0L;
    *(long*) element = (long) odLyLayerFilter;
  }

  internal static unsafe void* PlacementNew(ulong size, void* where, LayerGroupPlacement.__clr_placement_new_t tag) => where;

  internal static unsafe void delete(void* memory, void* where, LayerGroupPlacement.__clr_placement_new_t tag)
  {
  }

  internal static unsafe OdLyLayerGroup* GetLayerGroup(GarnetAnchor* holder) => (OdLyLayerGroup*) *(long*) holder;

  /// <summary>
  /// Holder cleared, then QueryLayerGroup fills it from the source's object.
  /// </summary>
  internal static unsafe GarnetAnchor* AssignLayerGroup(GarnetAnchor* holder, OdRxObjectPtr* source)
  {
    *(long*) holder = 0L;
    QueryLayerGroup(holder, (OdRxObject*) *(long*) source);
    return holder;
  }

  internal static unsafe void* PlacementNew(ulong size, void* where, UserIOPlacement.__clr_placement_new_t tag) => where;

  internal static unsafe void delete(void* memory, void* where, UserIOPlacement.__clr_placement_new_t tag)
  {
  }

  internal static unsafe void ReleaseUserIO(Teigha.UserIO.UserIO* userIO) => DestroyRxObject((OdRxObject*) userIO);

  internal static unsafe void ReleaseBha(DimensionRecord* record) => DestroyRxObject((OdRxObject*) record);

  internal static unsafe void ReleaseDbUserIO(OdDbUserIO* userIO) => DestroyRxObject((OdRxObject*) userIO);

  internal static unsafe void ReleaseEdBaseUserIO(OdEdBaseUserIO* userIO) => DestroyRxObject((OdRxObject*) userIO);

  internal static unsafe void ReleaseEdUserIO(OdEdUserIO* userIO) => DestroyRxObject((OdRxObject*) userIO);

  /// <summary>
  /// The other-input type is destroyed as an OdError rather than as an Rx object like the
  /// surrounding user-IO types.
  /// </summary>
  internal static unsafe void ReleaseEdOtherInput(OdEdOtherInput* input) => DestroyOdError((OdError*) input);

  /// <summary>
  /// Converts the native OdString's characters into a managed string and writes it to the current
  /// Teigha editor, not to the userIO object passed in.
  /// </summary>
  internal static unsafe void WriteMessageToEditor(Teigha.UserIO.UserIO* userIO, OdString* message)
  {
    Teigha.UserIO.Editor current = Teigha.UserIO.Editor.Current;
    string text = new string(GetStringChars(message));
    current.WriteMessage(text);
  }

  internal static unsafe void NoOpPointInput(Teigha.UserIO.UserIO* userIO, OdGePoint3d* point)
  {
  }
}
