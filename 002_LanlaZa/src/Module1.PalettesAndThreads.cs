internal partial class Module1
{
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe LinkHandle* SetVisualTarget(LinkHandle* d, System.Windows.Media.Visual t)
    {
        // Reads the block's first pointer-sized field as the IntPtr of a GCHandle and points that
        // handle at t without allocating a new one. The field must already hold an allocated
        // handle, because a zero field makes the IntPtr-to-GCHandle conversion throw
        // InvalidOperationException. d is returned so the call can be chained.
        nint e;
        e = new System.IntPtr(*(sbyte**)d);
        System.Runtime.InteropServices.GCHandle o;
        o = (System.Runtime.InteropServices.GCHandle)e;
        o.Target = (object)t;
        return d;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Collections.ICollection GetCollectionTarget(ToolbarHandle* d)
    {
        // Uses the same slot layout as SetVisualTarget. The target is cast to ICollection, so a
        // target of another type throws InvalidCastException, and a null target returns null.
        nint e;
        e = new System.IntPtr(*(sbyte**)d);
        System.Runtime.InteropServices.GCHandle o;
        o = (System.Runtime.InteropServices.GCHandle)e;
        return (System.Collections.ICollection)o.Target;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe ToolbarHandle* SetCollectionTarget(ToolbarHandle* d, System.Collections.ICollection t)
    {
        // Replaces the object the collection handle refers to without freeing or reallocating the
        // GCHandle, so GetCollectionTarget on the same block then returns t.
        nint e;
        e = new System.IntPtr(*(sbyte**)d);
        System.Runtime.InteropServices.GCHandle o;
        o = (System.Runtime.InteropServices.GCHandle)e;
        o.Target = (object)t;
        return d;
    }

    internal static unsafe ulong GetMaxStringLength(NativeLayout.StringSizeTraits* d)
    {
        // Returns a fixed value without reading d.
        return 65881228834676970ul;
    }

    internal static unsafe CBraratiaToolPaletteToolsList* GetToolsList(CMgdBraratiaToolPalettePage* d)
    {
        // The managed page pointer is reinterpreted as the native page type and m_pToolList is
        // read from it. Both types must therefore share layout up to that field, and d must point
        // at a live page, since nothing is checked.
        return ((CBraratiaToolPalettePage*)d)->m_pToolList;
    }

    internal static unsafe void InvokeWndBase(Microsoft.VisualC.MFC.ControlInfo* d)
    {
        // Passes the control info block to flh, reinterpreted as a CWnd.
        flh((CWnd*)d);
    }

    internal static unsafe CRuntimeClass* GetRuntimeClass()
    {
        // Takes no argument, so the result comes from fle() alone.
        return fle();
    }

    internal static unsafe AFX_MSGMAP* GetMessageMap(CMgdBraratiaToolPalettePage* d)
    {
        // The page pointer d is not read, so the base page type's message map from elo() does not
        // depend on which page is passed.
        return elo();
    }

    internal static unsafe int IsToolPaletteActive(CMgdBraratiaToolPalettePage* d)
    {
        int e;
        // Turns any nonzero result from fky into exactly 1, so callers can compare against 1; 0
        // stays 0.
        if (fky((CBraratiaToolPalettePage*)d) != 0)
        {
            e = 1;
        }
        else
        {
            e = 0;
        }
        return e;
    }

    internal static unsafe void OnDialogInitBase(CMgdBraratiaToolPalettePage* d)
    {
        // Runs fkv on the page seen as its CDialog base. OnWpfDialogInit below does the same for
        // WPF pages.
        fkv((CDialog*)d);
    }

    internal static unsafe void OnPageActivated(CMgdBraratiaToolPalettePage* d, uint nState, CWnd* pWndOther, int bMinimized)
    {
        // Forwards the activation arguments unchanged, with the page pointer seen as its
        // property-page base.
        fku((CMFCPropertyPage*)d, nState, pWndOther, bMinimized);
    }

    internal static unsafe AFX_MSGMAP* GetWpfMessageMap(CMgdBraratiaToolPalettePageWPF* d)
    {
        // WPF pages have their own message map from emc(), which is chosen without reading d; the
        // HTML page type takes its map from emn() instead.
        return emc();
    }

    internal static unsafe void OnWpfDialogInit(CMgdBraratiaToolPalettePageWPF* d)
    {
        fkv((CDialog*)d);
    }

    internal static unsafe AFX_MSGMAP* GetHtmlMessageMap(CMgdBraratiaToolPalettePageHTML* d)
    {
        return emn();
    }

    internal static unsafe void OnHtmlPageCall(CMgdBraratiaToolPalettePageHTML* d)
    {
        // The HTML page pointer is reinterpreted as a WPF page and handed to emh, so the HTML page
        // reuses that routine and must begin with the WPF page layout.
        emh((CMgdBraratiaToolPalettePageWPF*)d);
    }

    internal static unsafe void ReleaseNativeHandle(msclr.interop.details.InteropHandle* d)
    {
        // Passes the interop handle's first 64-bit field to fbx as a raw value.
        fbx(((long*)d)[0]);
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Windows.Controls.WebBrowser GetWebBrowser(PropertyHandle* d)
    {
        // Casts the target of the GCHandle held in the first field to WebBrowser.
        // GetWebBrowserHandle takes the same steps and returns the same object.
        nint e;
        e = new System.IntPtr(*(sbyte**)d);
        System.Runtime.InteropServices.GCHandle o;
        o = (System.Runtime.InteropServices.GCHandle)e;
        return (System.Windows.Controls.WebBrowser)o.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Windows.Controls.WebBrowser GetWebBrowserHandle(PropertyHandle* d)
    {
        nint e;
        e = new System.IntPtr(*(sbyte**)d);
        System.Runtime.InteropServices.GCHandle o;
        o = (System.Runtime.InteropServices.GCHandle)e;
        return (System.Windows.Controls.WebBrowser)o.Target;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeWebBrowserHandle(PropertyHandle* d)
    {
        // Frees the GCHandle and then zeroes the field, so the block no longer names the released
        // handle; a later Get or Free on it throws InvalidOperationException at the conversion.
        nint e;
        e = new System.IntPtr(*(sbyte**)d);
        System.Runtime.InteropServices.GCHandle o;
        o = (System.Runtime.InteropServices.GCHandle)e;
        o.Free();
        *(sbyte**)d = (sbyte*)0;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Windows.Controls.Grid GetGrid(AliasHandle* d)
    {
        // Grid slots follow the same GCHandle pattern: both getters read the target, and
        // FreeGridHandle releases the handle and clears the field.
        nint e;
        e = new System.IntPtr(*(sbyte**)d);
        System.Runtime.InteropServices.GCHandle o;
        o = (System.Runtime.InteropServices.GCHandle)e;
        return (System.Windows.Controls.Grid)o.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Windows.Controls.Grid GetGridHandle(AliasHandle* d)
    {
        nint e;
        e = new System.IntPtr(*(sbyte**)d);
        System.Runtime.InteropServices.GCHandle o;
        o = (System.Runtime.InteropServices.GCHandle)e;
        return (System.Windows.Controls.Grid)o.Target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeGridHandle(AliasHandle* d)
    {
        // Releases the Grid handle and zeroes the slot, in that order.
        nint e;
        e = new System.IntPtr(*(sbyte**)d);
        System.Runtime.InteropServices.GCHandle o;
        o = (System.Runtime.InteropServices.GCHandle)e;
        o.Free();
        *(sbyte**)d = (sbyte*)0;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Windows.Forms.Integration.ElementHost GetElementHost(ViewHandle* d)
    {
        // Casts the target to ElementHost; GetElementHostHandle is the identical read.
        nint e;
        e = new System.IntPtr(*(sbyte**)d);
        System.Runtime.InteropServices.GCHandle o;
        o = (System.Runtime.InteropServices.GCHandle)e;
        return (System.Windows.Forms.Integration.ElementHost)o.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Windows.Forms.Integration.ElementHost GetElementHostHandle(ViewHandle* d)
    {
        nint e;
        e = new System.IntPtr(*(sbyte**)d);
        System.Runtime.InteropServices.GCHandle o;
        o = (System.Runtime.InteropServices.GCHandle)e;
        return (System.Windows.Forms.Integration.ElementHost)o.Target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeElementHostHandle(ViewHandle* d)
    {
        // Frees the ElementHost handle, then clears the field so the block no longer holds the
        // handle value.
        nint e;
        e = new System.IntPtr(*(sbyte**)d);
        System.Runtime.InteropServices.GCHandle o;
        o = (System.Runtime.InteropServices.GCHandle)e;
        o.Free();
        *(sbyte**)d = (sbyte*)0;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Windows.Forms.Control GetFormsControl(SelectionHandle* d)
    {
        // Casts the target to a Windows Forms Control, so an object of another type throws
        // InvalidCastException.
        nint e;
        e = new System.IntPtr(*(sbyte**)d);
        System.Runtime.InteropServices.GCHandle o;
        o = (System.Runtime.InteropServices.GCHandle)e;
        return (System.Windows.Forms.Control)o.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe Microsoft.VisualC.MFC.CWinFormsEventsHelper GetEventsHelper(MenuHandle* d)
    {
        // Reads the events-helper object from the handle's first field; GetEventsHelperHandle
        // reads it the same way.
        nint e;
        e = new System.IntPtr(*(sbyte**)d);
        System.Runtime.InteropServices.GCHandle o;
        o = (System.Runtime.InteropServices.GCHandle)e;
        return (Microsoft.VisualC.MFC.CWinFormsEventsHelper)o.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe Microsoft.VisualC.MFC.CWinFormsEventsHelper GetEventsHelperHandle(MenuHandle* d)
    {
        nint e;
        e = new System.IntPtr(*(sbyte**)d);
        System.Runtime.InteropServices.GCHandle o;
        o = (System.Runtime.InteropServices.GCHandle)e;
        return (Microsoft.VisualC.MFC.CWinFormsEventsHelper)o.Target;
    }

    internal static unsafe int InitDialogTemplate(CDialog* d, uint nIDTemplate, CWnd* pParentWnd)
    {
        // The template ID is narrowed to 16 bits before being widened to ulong, so higher bits are
        // dropped: 0x10065 arrives at enj as 0x65.
        return enj(d, (ulong)(uint)(ushort)nIDTemplate, pParentWnd);
    }

    internal static unsafe void NotifyReactorOpened(BraratiaToolPaletteReactor* d)
    {
    }

    internal static unsafe void NotifyReactorClosed(BraratiaToolPaletteReactor* d)
    {
    }

    internal static unsafe Braratia.ErrorStatus GetReactorStatus(BraratiaToolPaletteReactor* d)
    {
        // Returns eInvalidInput without inspecting d.
        return Braratia.ErrorStatus.eInvalidInput;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CanCloseReactor(BraratiaToolPaletteReactor* d)
    {
        // Reports false regardless of d.
        return false;
    }

    internal static unsafe double GetDpiScale()
    {
        HDC__* d;
        // GetDC with a null window gives a device context for the whole screen, which ReleaseDC
        // below hands back.
        d = (HDC__*)GetDC(0L);
        double e;
        // Averages the two device-capability values, expresses that average as a percentage of 96,
        // truncates it to a whole percent and divides by 100, which keeps two truncated decimals.
        // Inputs 120 and 120 give 125 percent, so 1.25; inputs 100 and 100 give 104.166, truncated
        // to 104, so 1.04.
        e = (int)((GetDeviceCaps(d, 90) + GetDeviceCaps(d, 88)) * 0.5 * 100d / 96d) / 100d;
        // The DC is released after the value is computed and before returning, so this call does
        // not keep the screen DC.
        ReleaseDC(0L, (HDC__*)d);
        return e;
    }

    internal static void RaisePaletteActivated(System.Collections.ICollection pPaletteSet, int deactivedIndex, int activedIndex)
    {
        LanlaZa.Windows.PaletteSet d;
        LanlaZa.Windows.PaletteActivatedEventArgs e;
        e = new LanlaZa.Windows.PaletteActivatedEventArgs();
        // Uses a direct cast rather than as, so a non-null collection that is not a PaletteSet
        // throws InvalidCastException, while null skips the event.
        d = (LanlaZa.Windows.PaletteSet)pPaletteSet;
        if ((object)d != null)
        {
            // Both palettes are looked up by index before the event is raised. The argument fields
            // are written directly, and the palette set itself is passed as sender.
            e.m_activatedPalette = d[activedIndex];
            e.m_deactivatedPalette = d[deactivedIndex];
            d.RunPaletteActivated((object)d, e);
        }
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe LanlaZa.Windows.PaletteSet GetPaletteSet(PaletteHandle* d)
    {
        // Casts the handle target to PaletteSet; GetPaletteSetHandle performs the identical read.
        nint e;
        e = new System.IntPtr(*(sbyte**)d);
        System.Runtime.InteropServices.GCHandle o;
        o = (System.Runtime.InteropServices.GCHandle)e;
        return (LanlaZa.Windows.PaletteSet)o.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe LanlaZa.Windows.PaletteSet GetPaletteSetHandle(PaletteHandle* d)
    {
        nint e;
        e = new System.IntPtr(*(sbyte**)d);
        System.Runtime.InteropServices.GCHandle o;
        o = (System.Runtime.InteropServices.GCHandle)e;
        return (LanlaZa.Windows.PaletteSet)o.Target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe PaletteHandle* SetPaletteSetHandle(PaletteHandle* d, LanlaZa.Windows.PaletteSet t)
    {
        // Points the existing palette handle at t; the handle must have come from
        // AllocPaletteSetHandle and not yet been freed.
        nint e;
        e = new System.IntPtr(*(sbyte**)d);
        System.Runtime.InteropServices.GCHandle o;
        o = (System.Runtime.InteropServices.GCHandle)e;
        o.Target = (object)t;
        return d;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreePaletteSetHandle(PaletteHandle* d)
    {
        // Frees the palette handle and zeroes the block's first field.
        nint e;
        e = new System.IntPtr(*(sbyte**)d);
        System.Runtime.InteropServices.GCHandle o;
        o = (System.Runtime.InteropServices.GCHandle)e;
        o.Free();
        *(sbyte**)d = (sbyte*)0;
    }

    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe PaletteHandle* AllocPaletteSetHandle(PaletteHandle* d)
    {
        // Allocates a normal GCHandle with a null target and stores its IntPtr in the block's
        // first field. The order the block relies on is: SetPaletteSetHandle fills in the target,
        // GetPaletteSet reads it, and FreePaletteSetHandle releases it. A Get before any Set
        // returns null.
        System.IntPtr e;
        e = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(sbyte**)d = (sbyte*)e.ToPointer();
        return d;
    }

    internal static unsafe void FreeNative(void* p)
    {
        // Releases p through odrxFree.
        odrxFree(p);
    }

    internal static unsafe void DisposePaletteSetReactors(DrawContext* d)
    {
        // Passes the draw context to ens, reinterpreted as the palette-set reactors block.
        ens((LanlaZa.Windows.PaletteSetReactors*)d);
    }

    internal static unsafe void delete(void* A_0, void* A_1, c.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void FreeVectorBuffer(NativeLayout.VectorBufferRef* d)
    {
        // Treats the first 64-bit field as an owned pointer and calls epg only when it is nonzero,
        // so an empty buffer is skipped.
        ulong e = ((ulong*)d)[0];
        if (e != checked((ulong)0))
        {
            epg(e);
        }
    }

    /// <summary>
    /// Writes 0.0f into the block's first four bytes and returns the same pointer, so the reset can
    /// be chained.
    /// </summary>
    internal static unsafe NativeLayout.FloatZeroTag* ResetToZero(NativeLayout.FloatZeroTag* d)
    {
        *(float*)d = checked((float)0);
        return d;
    }

    internal static unsafe void DestroyElements(NativeLayout.NativeRecord010* d)
    {
        // Forwards the record to eqo unchanged.
        eqo(d);
    }

    internal static unsafe void DestroyStorage(NativeLayout.NativeBlock24_09* d)
    {
        eqq(d);
    }

    internal static unsafe NativeLayout.RawBlock56_18* AllocateRecordArray(NativeLayout.RecordAllocator* d, ulong _Count)
    {
        // The cap is the largest count whose product with the 56-byte element size still fits in a
        // ulong (329406144173384850 × 56 is just below 2^64), so the multiplication below cannot
        // wrap. Counts above it reach cfl first.
        if (_Count > 329406144173384850ul)
        {
            cfl();
        }
        ulong e;
        e = _Count * checked((ulong)56);
        void* o;
        // A zero byte count returns null without allocating anything.
        if (e == 0ul)
        {
            o = null;
        }
        else
        {
            // Requests of 4096 bytes or more go to cfd, smaller ones to @new. With 56-byte
            // elements, 73 entries (4088 bytes) use @new and 74 entries (4144 bytes) use cfd.
            if (e >= 4096ul)
            {
                o = cfd(e);
            }
            else
            {
                o = @new(e);
            }
        }
        return (NativeLayout.RawBlock56_18*)o;
    }

    internal static unsafe ulong GetMaxEntryCount(NativeLayout.NativeRecord010* d)
    {
        // The same value as the cap checked by the 56-byte allocators such as AllocateRecordArray.
        return 329406144173384850ul;
    }

    internal static unsafe ulong GetMaxPointerCount(NativeLayout.NativeBlock24_09* d)
    {
        // Equals ulong.MaxValue / 8 (2^61 − 1), the cap the 8-byte allocators check.
        return 2305843009213693951ul;
    }

    internal static unsafe NativeLayout.PointerBlock* AllocatePointerArray(NativeLayout.PointerAllocator* d, ulong _Count)
    {
        // Applies the same guard to 8-byte elements, then the same split: 511 entries (4088 bytes)
        // go to @new and 512 entries (4096 bytes) go to cfd.
        if (_Count > 2305843009213693951ul)
        {
            cfl();
        }
        ulong e;
        e = _Count * checked((ulong)8);
        void* o;
        if (e == 0ul)
        {
            o = null;
        }
        else
        {
            if (e >= 4096ul)
            {
                o = cfd(e);
            }
            else
            {
                o = @new(e);
            }
        }
        return (NativeLayout.PointerBlock*)o;
    }

    internal static unsafe void ResetBlockState(NativeLayout.ReleasableBlock* d)
    {
    }

    internal static unsafe void ReleaseEntryGuard(NativeLayout.adr._Clear_guard* d)
    {
        ulong e;
        e = ((ulong*)d)[0];
        if (e != checked((ulong)0))
        {
            // The guard's first field is released through erl only when it is nonzero; a zero
            // field means nothing is held.
            erl(e);
        }
    }

    internal static unsafe ulong GetMaxTripleCount(NativeLayout.EntryVector* d)
    {
        // Equals ulong.MaxValue / 24 rounded down, the cap the 24-byte allocators check.
        return 768614336404564650ul;
    }

    internal static unsafe NativeLayout.NativeBlock24_38* AllocateTripleArray(NativeLayout.EntryAllocator* d, ulong _Count)
    {
        // Guards against overflow for 24-byte elements. At the size split, 170 entries (4080
        // bytes) use @new and 171 entries (4104 bytes) use cfd.
        if (_Count > 768614336404564650ul)
        {
            cfl();
        }
        ulong e;
        e = _Count * checked((ulong)24);
        void* o;
        if (e == 0ul)
        {
            o = null;
        }
        else
        {
            if (e >= 4096ul)
            {
                o = cfd(e);
            }
            else
            {
                o = @new(e);
            }
        }
        return (NativeLayout.NativeBlock24_38*)o;
    }

    internal static unsafe void DestroyIteratorRange(NativeLayout.RawBlock16_49* d)
    {
        ery((NativeLayout.QueueNode*)d);
    }

    internal static unsafe ulong GetMaxNodeCount(NativeLayout.NativeRecord026* d)
    {
        return 329406144173384850ul;
    }

    internal static unsafe NativeLayout.RawBlock56_34* AllocateEntryArray(NativeLayout.NodeAllocator* d, ulong _Count)
    {
        // Applies the same 56-byte cap and allocation split as AllocateRecordArray.
        if (_Count > 329406144173384850ul)
        {
            cfl();
        }
        ulong e;
        e = _Count * checked((ulong)56);
        void* o;
        if (e == 0ul)
        {
            o = null;
        }
        else
        {
            if (e >= 4096ul)
            {
                o = cfd(e);
            }
            else
            {
                o = @new(e);
            }
        }
        return (NativeLayout.RawBlock56_34*)o;
    }

    internal static unsafe ulong GetMaxIndexCount(NativeLayout.NativeBlock24_25* d)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe NativeLayout.IndexBlock* AllocateHandleArray(NativeLayout.IndexAllocator* d, ulong _Count)
    {
        // Applies the same 8-byte cap and split as AllocatePointerArray.
        if (_Count > 2305843009213693951ul)
        {
            cfl();
        }
        ulong e;
        e = _Count * checked((ulong)8);
        void* o;
        if (e == 0ul)
        {
            o = null;
        }
        else
        {
            if (e >= 4096ul)
            {
                o = cfd(e);
            }
            else
            {
                o = @new(e);
            }
        }
        return (NativeLayout.IndexBlock*)o;
    }

    internal static unsafe void ResetCellState(NativeLayout.ReleasableCells* d)
    {
    }

    internal static unsafe void ReleaseNodeGuard(NativeLayout.ads._Clear_guard* d)
    {
        ulong e;
        e = ((ulong*)d)[0];
        if (e != checked((ulong)0))
        {
            // Calls esr only when the guard's first field is nonzero.
            esr(e);
        }
    }

    internal static unsafe void DestroyEntriesAndFree(NativeLayout.EntryVector* d)
    {
        // Calls etb with the vector seen as its allocator and with its first field, and only then
        // passes that same field and the size 24 to delete. etb therefore sees the storage before
        // it is released.
        etb((NativeLayout.EntryAllocator*)d, ((long*)d)[0]);
        delete(((long*)d)[0], 24ul);
    }

    internal static unsafe void DestroyEntries(NativeLayout.EntryVector* d)
    {
        // Forwards to DestroyEntriesAndFree with the same pointer.
        DestroyEntriesAndFree((NativeLayout.EntryVector*)d);
    }

    internal static unsafe void DestroyNodes(NativeLayout.NativeRecord026* d)
    {
        etg((NativeLayout.NativeRecord026*)d);
    }

    internal static unsafe void DestroyIndices(NativeLayout.NativeBlock24_25* d)
    {
        eti((NativeLayout.NativeBlock24_25*)d);
    }

    internal static unsafe void ReleaseHandleNodes(NativeLayout.NativeBlock24_07* d)
    {
        eux(d);
    }

    internal static unsafe void ReleaseRefNodes(NativeLayout.NativeRecord008* d)
    {
        evb(d);
    }

    internal static unsafe void ReleaseCellNodes(NativeLayout.NativeRecord024* d)
    {
        evf(d);
    }

    internal static unsafe void ReleaseSlotNodes(NativeLayout.SlotVector* d)
    {
        // Forwards to DestroyCellStorage.
        DestroyCellStorage(d);
    }

    internal static unsafe NativeLayout.FloatBuffer* ResetFloatBuffer(NativeLayout.FloatBuffer* d)
    {
        *(float*)d = checked((float)0);
        return d;
    }

    internal static unsafe void DestroyCellStorage(NativeLayout.SlotVector* d)
    {
        // Follows the same two-step pattern as DestroyEntriesAndFree, with ewa instead of etb.
        ewa((NativeLayout.SlotAllocator*)d, ((long*)d)[0]);
        delete(((long*)d)[0], 24ul);
    }

    internal static unsafe void ReleaseCellGuard(NativeLayout.ahq._Clear_guard* d)
    {
        ulong e;
        e = ((ulong*)d)[0];
        if (e != checked((ulong)0))
        {
            // Calls evq only when the guard's first field is nonzero.
            evq(e);
        }
    }

    internal static unsafe ulong GetMaxHandleCount(NativeLayout.NativeBlock24_07* d)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe NativeLayout.ahk* AllocateIntArray(NativeLayout.aih* d, ulong _Count)
    {
        // Applies the 8-byte cap and allocation split again.
        if (_Count > 2305843009213693951ul)
        {
            cfl();
        }
        ulong e;
        e = _Count * checked((ulong)8);
        void* o;
        if (e == 0ul)
        {
            o = null;
        }
        else
        {
            if (e >= 4096ul)
            {
                o = cfd(e);
            }
            else
            {
                o = @new(e);
            }
        }
        return (NativeLayout.ahk*)o;
    }

    internal static unsafe NativeLayout.RawBlock56_16* AllocateSlotArray(NativeLayout.aii* d, ulong _Count)
    {
        // Applies the 56-byte cap and allocation split again.
        if (_Count > 329406144173384850ul)
        {
            cfl();
        }
        ulong e;
        e = _Count * checked((ulong)56);
        void* o;
        if (e == 0ul)
        {
            o = null;
        }
        else
        {
            if (e >= 4096ul)
            {
                o = cfd(e);
            }
            else
            {
                o = @new(e);
            }
        }
        return (NativeLayout.RawBlock56_16*)o;
    }

    internal static unsafe void ResetSlotState(NativeLayout.ReleasableSlots* d)
    {
    }

    internal static unsafe void DestroySlotRange(NativeLayout.RawBlock16_47* d)
    {
        ewn((NativeLayout.TreeNode*)d);
    }

    internal static unsafe ulong GetMaxCellCount(NativeLayout.SlotVector* d)
    {
        return 768614336404564650ul;
    }

    internal static unsafe ulong GetMaxSlotCount(NativeLayout.NativeRecord008* d)
    {
        return 329406144173384850ul;
    }

    internal static unsafe ulong GetMaxBlockCount(NativeLayout.NativeRecord024* d)
    {
        return 329406144173384850ul;
    }

    internal static unsafe NativeLayout.NativeBlock24_36* AllocateBlockArray(NativeLayout.SlotAllocator* d, ulong _Count)
    {
        // Applies the 24-byte cap and allocation split again.
        if (_Count > 768614336404564650ul)
        {
            cfl();
        }
        ulong e;
        e = _Count * checked((ulong)24);
        void* o;
        if (e == 0ul)
        {
            o = null;
        }
        else
        {
            if (e >= 4096ul)
            {
                o = cfd(e);
            }
            else
            {
                o = @new(e);
            }
        }
        return (NativeLayout.NativeBlock24_36*)o;
    }

    internal static unsafe void ReleaseBlockGuard(NativeLayout.ahr._Clear_guard* d)
    {
        ulong e;
        e = ((ulong*)d)[0];
        if (e != checked((ulong)0))
        {
            // Calls eus only when the guard's first field is nonzero.
            eus(e);
        }
    }

    internal static unsafe ulong GetMaxRefCount(NativeLayout.NativeBlock24_23* d)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe NativeLayout.RefBlock* AllocateRefArray(NativeLayout.RefAllocator* d, ulong _Count)
    {
        // Applies the 8-byte cap and allocation split again.
        if (_Count > 2305843009213693951ul)
        {
            cfl();
        }
        ulong e;
        e = _Count * checked((ulong)8);
        void* o;
        if (e == 0ul)
        {
            o = null;
        }
        else
        {
            if (e >= 4096ul)
            {
                o = cfd(e);
            }
            else
            {
                o = @new(e);
            }
        }
        return (NativeLayout.RefBlock*)o;
    }

    internal static unsafe void ResetIndexState(NativeLayout.ReleasableIndices* d)
    {
    }

    internal static unsafe NativeLayout.RawBlock56_32* AllocateNodeArray(NativeLayout.NodeSlotAllocator* d, ulong _Count)
    {
        // Applies the 56-byte cap and allocation split again.
        if (_Count > 329406144173384850ul)
        {
            cfl();
        }
        ulong e;
        e = _Count * checked((ulong)56);
        void* o;
        if (e == 0ul)
        {
            o = null;
        }
        else
        {
            if (e >= 4096ul)
            {
                o = cfd(e);
            }
            else
            {
                o = @new(e);
            }
        }
        return (NativeLayout.RawBlock56_32*)o;
    }

    internal static unsafe NativeLayout.NativeBlock24_39* AllocateCellArray(NativeLayout.CellAllocator* d, ulong _Count)
    {
        // Applies the 24-byte cap and allocation split again.
        if (_Count > 768614336404564650ul)
        {
            cfl();
        }
        ulong e;
        e = _Count * checked((ulong)24);
        void* o;
        if (e == 0ul)
        {
            o = null;
        }
        else
        {
            if (e >= 4096ul)
            {
                o = cfd(e);
            }
            else
            {
                o = @new(e);
            }
        }
        return (NativeLayout.NativeBlock24_39*)o;
    }

    internal static unsafe void DestroyBlockStorage(NativeLayout.BlockVector* d)
    {
        // Runs exv on the storage held in the first field, then frees that field through delete
        // with size 24.
        exv((NativeLayout.CellAllocator*)d, ((long*)d)[0]);
        delete(((long*)d)[0], 24ul);
    }

    internal static unsafe void DestroyBlockNodes(NativeLayout.BlockVector* d)
    {
        DestroyBlockStorage((NativeLayout.BlockVector*)d);
    }

    internal static unsafe void* DestroyTrayItemBubble(IcUiTrayItemBubbleWindow* d, uint A_0)
    {
        // fpo runs on every call, but the 16-byte object is freed only when bit 0 of A_0 is set:
        // A_0 = 0 or 2 cleans up without freeing, and A_0 = 1 or 3 also frees. d is returned in
        // both cases.
        fpo(d);
        if ((A_0 & 1u) != 0u)
        {
            delete(d, 16ul);
        }
        return d;
    }

    internal static unsafe void DestroyWideNodes(NativeLayout.NativeRecord112* d)
    {
        DestroyWideNodeStorage((NativeLayout.ajd*)d);
    }

    internal static unsafe void DestroyWideNodeStorage(NativeLayout.ajd* d)
    {
        // Passes the same pointer to eyu under two different views.
        eyu((NativeLayout.ajf*)d, (NativeLayout.ajg*)d);
    }

    /// <summary>
    /// Stores the value eyv computes from the same block, seen as ajg, into the block's first
    /// 64-bit field.
    /// </summary>
    internal static unsafe void SetWideNodeCapacity(NativeLayout.ajd* d)
    {
        ((long*)d)[0] = eyv((NativeLayout.ajg*)d);
    }

    internal static unsafe NativeLayout.aje* AllocateWideNodeArray(NativeLayout.ajg* d, ulong _Count)
    {
        // The cap is 2^58 − 1, which is ulong.MaxValue / 64, for 64-byte elements. At the size
        // split, 63 entries (4032 bytes) use @new and 64 entries (4096 bytes) use cfd.
        if (_Count > 288230376151711743ul)
        {
            cfl();
        }
        ulong e;
        e = _Count * checked((ulong)64);
        void* o;
        if (e == 0ul)
        {
            o = null;
        }
        else
        {
            if (e >= 4096ul)
            {
                o = cfd(e);
            }
            else
            {
                o = @new(e);
            }
        }
        return (NativeLayout.aje*)o;
    }

    internal static unsafe void ReleaseWideNodeArray(NativeLayout.ajn* d)
    {
        ezc((NativeLayout.ajm*)d);
    }

    internal static unsafe ulong GetMaxWideNodeCount(NativeLayout.ajd* d)
    {
        // The same value as the cap in AllocateWideNodeArray.
        return 288230376151711743ul;
    }

    internal static unsafe PostRawDllMain* RunPostDllMainAttach(PostRawDllMain* d)
    {
        // Calls RawDllMain with reason 1 and null for the other two arguments, then returns d.
        // RunPostDllMainDetach makes the same call with reason 0.
        RawDllMain(null, 1u, null);
        return d;
    }

    internal static unsafe void RunPostDllMainDetach()
    {
        RawDllMain(null, 0u, null);
    }

    internal static void ThrowNestedLoadException(System.Exception innerException, System.Exception nestedException)
    {
        // The exception carries both the exception that stopped loading and the one raised while
        // recovering from it.
        throw new b.ModuleLoadExceptionHandlerException(
                "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n",
                innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new b.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException)
    {
        throw new b.ModuleLoadException(errorMessage, innerException);
    }

    internal static void RegisterUninitializer(System.EventHandler handler)
    {
        // Adds the handler to b.ModuleUninitializer; RegisterUnloadEvents uses this to hook up
        // OnProcessUnload.
        b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        // Reason values 0 and 1 give false and any other value gives true, so with
        // __scrt_native_dllmain_reason = 2 managed code is reported safe to run.
        switch ((uint)__scrt_native_dllmain_reason)
        {
            case 0u:
            case 1u:
                return false;
            default:
                return true;
        }
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe int KeepAliveSentinel(void* cookie)
    {
        // The cookie is ignored; the call only keeps a boxed int reachable and then returns 0.
        System.GC.KeepAlive((object)int.MaxValue);
        return 0;
    }

    [System.Security.SecuritySafeCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNativeStartupComplete()
    {
        bool d = false;
        // True when fab() holds and bzn is clear, or when fac() holds, bzt is clear and the native
        // startup state is 0. RunExitCallbacks clears bzn and bzt, which leaves the result to
        // fab(), fac() and that state.
        if ((fab() && !bzn) || (fac() && !bzt && checked(
                (int)__scrt_current_native_startup_state) == 0))
        {
            d = true;
        }
        return d;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsModuleInitialized()
    {
        return bzl;
    }

    internal static void ResetExitCallCount()
    {
        // OnProcessUnload does nothing while bzp is 0, so after this reset unload events return
        // without work.
        bzp = 0;
    }

    internal static void ResetExitGuard()
    {
        // bzg is the guard OnProcessUnload swaps to 1; putting it back to 0 lets the next unload
        // event run the exit path again.
        bzg = 0;
    }

    internal static void ResetUnloadRegistered()
    {
        bzr = false;
    }

    internal static void ResetStartupProgress()
    {
        // Returns the startup progress to the enum's zero value. The reset methods that follow do
        // the same for the other progress fields and leave the counters alone.
        bzs = (b.Progress)0;
    }

    internal static void ResetInitProgress()
    {
        bzi = (b.Progress)0;
    }

    internal static void ResetShutdownProgress()
    {
        bzu = (b.Progress)0;
    }

    internal static void ResetLoadProgress()
    {
        bzk = (b.Progress)0;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe void OnDefaultAppDomainFailed(b.LanguageSupport* d)
    {
        // The message is stored in the support block's GC handle before faf runs, so a later
        // GetStringFromGcHandle on the block, such as the one in LoadCppModule's handlers, returns
        // this text.
        SetStringInGcHandle((RibbonHandle*)d, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        faf();
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void RegisterUnloadEvents(b.LanguageSupport* d)
    {
        // Records the registration-stage message first and then registers OnProcessUnload with the
        // module uninitializer.
        SetStringInGcHandle((RibbonHandle*)d, "The C++ module failed to load during registration for the unload events.\n");
        RegisterUninitializer(new System.EventHandler(OnProcessUnload));
    }

    [System.Security.SecurityCritical]
    internal static void RunAppExitCallback()
    {
        // Runs from both OnProcessUnload and HandleUnloadFailure, after the shared bzo counter has
        // been decremented.
        _app_exit_callback();
    }

    [System.Security.SecurityCritical]
    internal static unsafe int RunExitCallbacks(void* cookie)
    {
        // The managed exit callbacks run first. _cexit runs only when bzq is set, and that branch
        // also resets the native startup state to 0 and clears bzq, so a second call skips _cexit.
        // bzn and bzt are cleared on every call.
        _exit_callback();
        bzn = false;
        if (bzq)
        {
            _cexit();
            __scrt_current_native_startup_state = (__scrt_native_startup_state)0;
            bzq = false;
        }
        bzt = false;
        return 0;
    }

    [
        System.Runtime.ConstrainedExecution.ReliabilityContract(
            System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
            System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    internal static void OnProcessUnload(object A_0, System.EventArgs A_1)
    {
        // The body runs only when bzp is nonzero and this call is the first to swap bzg from 0 to
        // 1. Interlocked.Exchange makes that swap atomic, so concurrent unload events run the body
        // once until ResetExitGuard clears bzg.
        if (bzp != 0 && System.Threading.Interlocked.Exchange(ref bzg, 1) == 0)
        {
            bool d;
            // bzo is raised by LoadCppModule, and faw runs only when this decrement reaches 0. A
            // count of 1 drops to 0 and faw runs; a count of 2 drops to 1 and faw is skipped. The
            // app exit callback runs in both cases.
            d = System.Threading.Interlocked.Decrement(ref bzo) == 0;
            RunAppExitCallback();
            if (d)
            {
                faw();
            }
        }
    }

    [
        System.Runtime.ConstrainedExecution.ReliabilityContract(
            System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
            System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void HandleUnloadFailure(b.LanguageSupport* d, System.Exception innerException)
    {
        // Undoes LoadCppModule's increment of bzo after a failed load, with the same callback
        // sequence as OnProcessUnload but without its guards. Any exception raised here becomes a
        // nested load exception that holds the original failure and the new one; the untyped catch
        // covers throws that are not System.Exception.
        try
        {
            bool o;
            o = System.Threading.Interlocked.Decrement(ref bzo) == 0;
            RunAppExitCallback();
            if (o)
            {
                faw();
            }
        }
        catch (System.Exception e)
        {
            ThrowNestedLoadException(innerException, e);
        }
        catch
        {
            ThrowNestedLoadException(innerException, (System.Exception)null);
        }
    }

    [System.Security.SecurityCritical]
    internal static unsafe b.LanguageSupport* InitLanguageSupport(b.LanguageSupport* d)
    {
        // Runs AllocGcHandle_1 on the RibbonHandle view of the block, the same view
        // SetStringInGcHandle and GetStringFromGcHandle use. ShutdownLanguageSupport releases it
        // through FreeGcHandle_2.
        AllocGcHandle_1((RibbonHandle*)d);
        return d;
    }

    [System.Security.SecurityCritical]
    internal static unsafe void ShutdownLanguageSupport(b.LanguageSupport* d)
    {
        FreeGcHandle_2((RibbonHandle*)d);
    }

    [
        System.Runtime.ConstrainedExecution.ReliabilityContract(
            System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
            System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void LoadCppModule(b.LanguageSupport* d)
    {
        bool e = false;
        // Marks the following try block as a constrained execution region, in line with the
        // reliability attributes on the method.
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // The default failure text is stored before any work. RegisterUnloadEvents and
            // OnDefaultAppDomainFailed write more specific text into the same block, and the
            // handlers below report whichever text was stored last.
            SetStringInGcHandle((RibbonHandle*)d, "The C++ module failed to load.\n");
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                // The increment and the flag sit in a finally inside a constrained region, so a
                // thread abort cannot separate them. e then tells the handlers whether bzo was
                // raised and must be decremented through HandleUnloadFailure.
                System.Threading.Interlocked.Increment(ref bzo);
                e = true;
            }
            fat(d);
        }
        catch (System.Exception o)
        {
            if (e)
            {
                // If HandleUnloadFailure itself fails, it throws a nested load exception, and the
                // ModuleLoadException below is not reached.
                HandleUnloadFailure(d, o);
            }
            ThrowModuleLoadException(GetStringFromGcHandle((RibbonHandle*)d), o);
        }
        catch
        {
            // The untyped catch handles throws that are not System.Exception and reports the
            // stored message with no inner exception.
            if (e)
            {
                HandleUnloadFailure(d, (System.Exception)null);
            }
            ThrowModuleLoadException(GetStringFromGcHandle((RibbonHandle*)d), (System.Exception)null);
        }
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe System.ValueType GetThreadDataValue()
    {
        // cah holds a raw GCHandle IntPtr. When it is set, the handle is returned boxed as a
        // ValueType; a null cah gives null.
        if (cah != (sbyte*)null)
        {
            nint d;
            d = new System.IntPtr(cah);
            return (System.ValueType)System.Runtime.InteropServices.GCHandle.FromIntPtr(d);
        }
        return null;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void SetThreadDataValue(object value)
    {
        // cah is cleared before fbe receives the new value, so GetThreadDataValue returns null
        // until cah is written again.
        cah = (sbyte*)0;
        fbe(value);
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasThreadData()
    {
        bool d = false;
        // Presence is decided by fbf() alone, not by cah.
        if (fbf() != null)
        {
            d = true;
        }
        return d;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void AcquireThreadData()
    {
        // The lock object is created on first use, and the count restarts at 0; every call then
        // adds 1, so two calls from a fresh state leave cai at 2.
        if (HasThreadData() != true)
        {
            SetThreadDataValue(new object());
            cai = 0;
        }
        cai = cai + checked((int)((uint)1));
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void ReleaseThreadData()
    {
        // Each release subtracts 1, and fbg runs when the count reaches 0: with cai at 2, the
        // second release triggers fbg.
        cai = cai - checked((int)((uint)1));
        if (cai == 0)
        {
            fbg();
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void EnterThreadDataLock()
    {
        // Locks on the object fbf() returns. Monitor.Enter throws ArgumentNullException if that is
        // null, which is why TryEnterThreadDataLock checks HasThreadData first.
        System.Threading.Monitor.Enter(fbf());
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void ExitThreadDataLock()
    {
        // Monitor.Exit throws SynchronizationLockException if the calling thread does not hold the
        // lock.
        System.Threading.Monitor.Exit(fbf());
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryEnterThreadDataLock()
    {
        bool d = false;
        // Returns true only when the lock was actually entered, so a false result leaves nothing
        // to exit.
        if (HasThreadData() != false)
        {
            EnterThreadDataLock();
            d = true;
        }
        return d;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryExitThreadDataLock()
    {
        bool d = false;
        if (HasThreadData() != false)
        {
            ExitThreadDataLock();
            d = true;
        }
        return d;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool EnsureThreadData()
    {
        // A reference is added before the check, so every call, including one that returns false,
        // raises cai; ReleaseThreadDataRef is the matching decrement.
        AcquireThreadData();
        return HasThreadData();
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void ReleaseThreadDataRef()
    {
        ReleaseThreadData();
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe int _initatexit_m()
    {
        bool o = true;
        int e = 0;
        // On success, 256 bytes of unmanaged memory are allocated for the exit-function list. The
        // pointer, encoded by EncodePointer, is stored as both start (caf) and end (caj), so the
        // list begins empty, and the capacity is recorded as 32, which is 256 bytes of 8-byte
        // entries in a 64-bit process. The method returns 1 on success and 0 when no thread data
        // exists.
        if (EnsureThreadData() == o)
        {
            System.IntPtr d;
            d = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            caf = (delegate*<void>*)EncodePointer(d.ToPointer());
            caj = caf;
            cag = checked((ulong)32);
            e = checked((int)((uint)1));
        }
        return e;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        bool e = true;
        // This is the app-domain counterpart of _initatexit_m, with its own begin, end and size
        // fields; unlike that method, it returns 1 even when EnsureThreadData reports false.
        if (EnsureThreadData() == e)
        {
            System.IntPtr d;
            d = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(d.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = checked((ulong)32);
        }
        return checked((int)((uint)1));
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle()
    {
        // The handle comes from the module that defines b.ThisModule.
        return typeof(b.ThisModule).Module.ModuleHandle;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        System.IntPtr d;
        System.RuntimeMethodHandle e;
        System.ModuleHandle o;
        o = GetThisModuleHandle();
        // The pointer value is treated as a metadata token: it is cast to int, which keeps the low
        // 32 bits, resolved against this module, and turned into the method's native entry
        // address.
        e = o.ResolveMethodHandle((int)(nint)methodToken);
        d = e.GetFunctionPointer();
        return (delegate*<void*>)d.ToPointer();
    }
}
