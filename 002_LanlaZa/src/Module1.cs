/*
 * Provides the native-memory and handle helpers that the module's mixed native and managed code
 * calls. Every AllocateBuffer method funnels into AllocateCheckedBlock, which bounds the element
 * count, multiplies it by a fixed stride and picks an allocation path by byte size. The
 * MaxCountForStride functions return those same bounds as constants. Release methods forward to
 * matching Tidy, Destroy or Release routines, and several dialog, menu and CObject hooks are empty
 * or return fixed values. odrxCreateModuleObject builds one module object and caches it in
 * moduleInstance. The GCHandle helpers keep a managed reference as a 64-bit value in a native
 * slot: Alloc creates it with a null target, Set and Get replace or read the target, and Free
 * releases it and zeroes the slot.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// Shared worker behind every AllocateBuffer method: callers pass only their count limit and
    /// stride, so the limit check, the multiplication and the allocator choice live in one place. A
    /// zero-byte request comes back as null without any allocator being called.
    /// </summary>
    private static unsafe void* AllocateCheckedBlock(ulong count, ulong maxCount, ulong elementSize)
    {
        // The limit is checked before multiplying so the product below cannot wrap around; at
        // stride 56 the largest allowed count, 329406144173384850, gives 18446744073709551600
        // bytes, which fits in 64 bits, while 329406144173384851 would give 18446744073709551656
        // and overflow.
        if (count > maxCount)
        {
            ThrowBadArrayNewLength();
        }
        // Example: count 3 at stride 56 gives 168 bytes; count 0 gives 0 and takes the null return
        // below.
        ulong byteCount = count * elementSize;
        if (byteCount == 0ul)
        {
            return null;
        }
        // Requests of 4096 bytes or more take the manually aligned path and smaller ones go to
        // @new; with 56-byte elements, 74 elements (4144 bytes) take the aligned path while 73
        // elements (4088 bytes) do not.
        if (byteCount >= 4096ul)
        {
            return AllocateManuallyAligned(byteCount);
        }
        // Blocks from the two paths come from different allocators, so whatever releases them has
        // to apply the same 4096-byte split.
        return @new(byteCount);
    }

    internal static unsafe NativeLayout.RawBlock56_31* AllocateBuffer56_1(NativeLayout.Allocator56_1* allocator, ulong count)
    {
        // The typed AllocateBuffer methods differ only in the pointer type they return and in the
        // limit and stride they pass; every stride-56 variant uses this same limit.
        return (NativeLayout.RawBlock56_31*)AllocateCheckedBlock(count, 329406144173384850ul, 56ul);
    }

    internal static unsafe NativeLayout.RawBlock56_38* AllocateBuffer56_2(NativeLayout.Allocator56_2* allocator, ulong count)
    {
        return (NativeLayout.RawBlock56_38*)AllocateCheckedBlock(count, 329406144173384850ul, 56ul);
    }

    internal static unsafe NativeLayout.RawBlock56_29* AllocateBuffer56_3(NativeLayout.Allocator56_3* allocator, ulong count)
    {
        return (NativeLayout.RawBlock56_29*)AllocateCheckedBlock(count, 329406144173384850ul, 56ul);
    }

    internal static unsafe void ReleaseBuffer_1(NativeLayout.Vector952* buffer)
    {
        TidyBuffer_1(buffer);
    }

    internal static unsafe void ReleaseBuffer_2(NativeLayout.NativeRecord022* buffer)
    {
        TidyBuffer_2(buffer);
    }

    internal static unsafe void ReleaseBuffer_3(NativeLayout.NativeBlock24_21* buffer)
    {
        TidyBuffer_3(buffer);
    }

    /// <summary>
    /// Writes 0f into the first four bytes of the pair and returns the same pointer so the call can
    /// be used inline; the rest of the pair is left as it was.
    /// </summary>
    internal static unsafe NativeLayout.LoadFactorPair_1* ZeroFloatAndReturn_1(NativeLayout.LoadFactorPair_1* pair)
    {
        *(float*)pair = 0f;
        return pair;
    }

    internal static unsafe void ReleaseBuffer_4(NativeLayout.NativeRecord006* buffer)
    {
        TidyBuffer_4(buffer);
    }

    internal static unsafe void ReleaseBuffer_5(NativeLayout.NativeBlock24_05* buffer)
    {
        TidyBuffer_5(buffer);
    }

    internal static unsafe NativeLayout.RawBlock56_14* AllocateBuffer56_4(NativeLayout.Allocator56_4* allocator, ulong count)
    {
        return (NativeLayout.RawBlock56_14*)AllocateCheckedBlock(count, 329406144173384850ul, 56ul);
    }

    /// <summary>
    /// Returns the same bound the stride-56 allocators enforce, so a size check against this value
    /// matches what AllocateCheckedBlock will accept for 56-byte elements.
    /// </summary>
    internal static unsafe ulong MaxCountForStride56_1(NativeLayout.NativeRecord006* buffer)
    {
        return 329406144173384850ul;
    }

    /// <summary>
    /// Matches the stride-8 allocators' limit: 2305843009213693951 × 8 = 18446744073709551608, the
    /// largest multiple of 8 that fits in 64 bits.
    /// </summary>
    internal static unsafe ulong MaxCountForStride8_1(NativeLayout.NativeBlock24_05* buffer)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe NativeLayout.PointerSlot_1* AllocateBuffer8_1(NativeLayout.Allocator8_1* allocator, ulong count)
    {
        return (NativeLayout.PointerSlot_1*)AllocateCheckedBlock(count, 2305843009213693951ul, 8ul);
    }

    /// <summary>
    /// The body is empty, so a call leaves the record untouched.
    /// </summary>
    internal static unsafe void ReleaseEmptyBuffer_1(NativeLayout.EmptyRecord_1* record)
    {
    }

    /// <summary>
    /// The guard's first eight bytes hold the address to release; zero means there is nothing left
    /// to free, so the deallocator runs only for a non-zero value.
    /// </summary>
    internal static unsafe void FreeGuardedBuffer_1(NativeLayout.HashList_1._Clear_guard* guard)
    {
        // The slot is read as a signed 64-bit value and reinterpreted as unsigned, so the address
        // bits pass through unchanged.
        ulong target = (ulong)(*(long*)guard);
        if (target != 0ul)
        {
            DeallocateGuarded_1(target);
        }
    }

    internal static unsafe void ReleaseBuffer_6(NativeLayout.Vector1136* buffer)
    {
        TidyBuffer_6(buffer);
    }

    internal static unsafe void ReleaseBuffer_7(NativeLayout.NativeRecord031* buffer)
    {
        TidyBuffer_7(buffer);
    }

    internal static unsafe void ReleaseBuffer_8(NativeLayout.NativeBlock24_30* buffer)
    {
        TidyBuffer_8(buffer);
    }

    internal static unsafe NativeLayout.LoadFactorPair_2* ZeroFloatAndReturn_2(NativeLayout.LoadFactorPair_2* pair)
    {
        *(float*)pair = 0f;
        return pair;
    }

    internal static unsafe void ReleaseBuffer_9(NativeLayout.NativeRecord015* buffer)
    {
        TidyBuffer_9(buffer);
    }

    internal static unsafe void ReleaseBuffer_10(NativeLayout.NativeBlock24_14* buffer)
    {
        TidyBuffer_10(buffer);
    }

    internal static unsafe NativeLayout.RawBlock56_23* AllocateBuffer56_5(NativeLayout.Allocator56_5* allocator, ulong count)
    {
        return (NativeLayout.RawBlock56_23*)AllocateCheckedBlock(count, 329406144173384850ul, 56ul);
    }

    internal static unsafe ulong MaxCountForStride56_2(NativeLayout.NativeRecord015* buffer)
    {
        return 329406144173384850ul;
    }

    internal static unsafe ulong MaxCountForStride8_2(NativeLayout.NativeBlock24_14* buffer)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe NativeLayout.PointerSlot_2* AllocateBuffer8_2(NativeLayout.Allocator8_2* allocator, ulong count)
    {
        return (NativeLayout.PointerSlot_2*)AllocateCheckedBlock(count, 2305843009213693951ul, 8ul);
    }

    internal static unsafe void ReleaseEmptyBuffer_2(NativeLayout.EmptyRecord_2* record)
    {
    }

    internal static unsafe void FreeGuardedBuffer_2(NativeLayout.HashList_2._Clear_guard* guard)
    {
        ulong target = (ulong)(*(long*)guard);
        if (target != 0ul)
        {
            DeallocateGuarded_2(target);
        }
    }

    internal static unsafe void ReleaseBuffer_11(NativeLayout.Vector728* buffer)
    {
        TidyBuffer_11(buffer);
    }

    internal static unsafe void ReleaseBuffer_12(NativeLayout.NativeRecord027* buffer)
    {
        TidyBuffer_12(buffer);
    }

    internal static unsafe void ReleaseBuffer_13(NativeLayout.NativeBlock24_26* buffer)
    {
        TidyBuffer_13(buffer);
    }

    internal static unsafe NativeLayout.LoadFactorPair_3* ZeroFloatAndReturn_3(NativeLayout.LoadFactorPair_3* pair)
    {
        *(float*)pair = 0f;
        return pair;
    }

    internal static unsafe void ReleaseBuffer_14(NativeLayout.NativeRecord011* buffer)
    {
        TidyBuffer_14(buffer);
    }

    internal static unsafe void ReleaseBuffer_15(NativeLayout.NativeBlock24_10* buffer)
    {
        TidyBuffer_15(buffer);
    }

    internal static unsafe NativeLayout.RawBlock56_19* AllocateBuffer56_6(NativeLayout.Allocator56_6* allocator, ulong count)
    {
        return (NativeLayout.RawBlock56_19*)AllocateCheckedBlock(count, 329406144173384850ul, 56ul);
    }

    internal static unsafe ulong MaxCountForStride56_3(NativeLayout.NativeRecord011* buffer)
    {
        return 329406144173384850ul;
    }

    internal static unsafe ulong MaxCountForStride8_3(NativeLayout.NativeBlock24_10* buffer)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe NativeLayout.PointerSlot_3* AllocateBuffer8_3(NativeLayout.Allocator8_3* allocator, ulong count)
    {
        return (NativeLayout.PointerSlot_3*)AllocateCheckedBlock(count, 2305843009213693951ul, 8ul);
    }

    internal static unsafe void ReleaseEmptyBuffer_3(NativeLayout.EmptyRecord_3* record)
    {
    }

    internal static unsafe void FreeGuardedBuffer_3(NativeLayout.HashList_3._Clear_guard* guard)
    {
        ulong target = (ulong)(*(long*)guard);
        if (target != 0ul)
        {
            DeallocateGuarded_3(target);
        }
    }

    internal static unsafe void ReleaseBuffer_16(NativeLayout.Vector760* buffer)
    {
        TidyBuffer_16(buffer);
    }

    internal static unsafe void ReleaseBuffer_17(NativeLayout.NativeRecord018* buffer)
    {
        TidyBuffer_17(buffer);
    }

    internal static unsafe void ReleaseBuffer_18(NativeLayout.NativeBlock24_17* buffer)
    {
        TidyBuffer_18(buffer);
    }

    internal static unsafe NativeLayout.LoadFactorPair_4* ZeroFloatAndReturn_4(NativeLayout.LoadFactorPair_4* pair)
    {
        *(float*)pair = 0f;
        return pair;
    }

    internal static unsafe void ReleaseBuffer_19(NativeLayout.NativeRecord002* buffer)
    {
        TidyBuffer_19(buffer);
    }

    internal static unsafe void ReleaseBuffer_20(NativeLayout.NativeBlock24_01* buffer)
    {
        TidyBuffer_20(buffer);
    }

    internal static unsafe NativeLayout.RawBlock56_10* AllocateBuffer56_7(NativeLayout.Allocator56_7* allocator, ulong count)
    {
        return (NativeLayout.RawBlock56_10*)AllocateCheckedBlock(count, 329406144173384850ul, 56ul);
    }

    internal static unsafe ulong MaxCountForStride56_4(NativeLayout.NativeRecord002* buffer)
    {
        return 329406144173384850ul;
    }

    internal static unsafe ulong MaxCountForStride8_4(NativeLayout.NativeBlock24_01* buffer)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe NativeLayout.PointerSlot_4* AllocateBuffer8_4(NativeLayout.Allocator8_4* allocator, ulong count)
    {
        return (NativeLayout.PointerSlot_4*)AllocateCheckedBlock(count, 2305843009213693951ul, 8ul);
    }

    internal static unsafe void ReleaseEmptyBuffer_4(NativeLayout.EmptyRecord_4* record)
    {
    }

    internal static unsafe void FreeGuardedBuffer_4(NativeLayout.HashList_4._Clear_guard* guard)
    {
        ulong target = (ulong)(*(long*)guard);
        if (target != 0ul)
        {
            DeallocateGuarded_4(target);
        }
    }

    /// <summary>
    /// Returns the bound used by the stride-760 allocator below: 24272031675933620 × 760 =
    /// 18446744073709551200, still within 64 bits.
    /// </summary>
    internal static unsafe ulong MaxCountForStride48_1(NativeLayout.Vector760* buffer)
    {
        return 24272031675933620ul;
    }

    internal static unsafe NativeLayout.NativeBlock760* AllocateBuffer760_1(NativeLayout.Allocator760_1* allocator, ulong count)
    {
        return (NativeLayout.NativeBlock760*)AllocateCheckedBlock(count, 24272031675933620ul, 760ul);
    }

    internal static unsafe ulong MaxCountForStride56_5(NativeLayout.NativeRecord018* buffer)
    {
        return 329406144173384850ul;
    }

    internal static unsafe NativeLayout.RawBlock56_26* AllocateBuffer56_8(NativeLayout.Allocator56_8* allocator, ulong count)
    {
        return (NativeLayout.RawBlock56_26*)AllocateCheckedBlock(count, 329406144173384850ul, 56ul);
    }

    internal static unsafe ulong MaxCountForStride8_5(NativeLayout.NativeBlock24_17* buffer)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe NativeLayout.PointerSlot_5* AllocateBuffer8_5(NativeLayout.Allocator8_5* allocator, ulong count)
    {
        return (NativeLayout.PointerSlot_5*)AllocateCheckedBlock(count, 2305843009213693951ul, 8ul);
    }

    internal static unsafe void ReleaseEmptyBuffer_5(NativeLayout.EmptyRecord_5* record)
    {
    }

    internal static unsafe void FreeGuardedBuffer_5(NativeLayout.HashList_5._Clear_guard* guard)
    {
        ulong target = (ulong)(*(long*)guard);
        if (target != 0ul)
        {
            DeallocateGuarded_5(target);
        }
    }

    /// <summary>
    /// Bound for the 728-byte stride: 25338934167183450 × 728 = 18446744073709551600.
    /// </summary>
    internal static unsafe ulong MaxCountForStride728_1(NativeLayout.Vector728* buffer)
    {
        return 25338934167183450ul;
    }

    internal static unsafe NativeLayout.NativeBlock728* AllocateBuffer728_1(NativeLayout.Allocator728_1* allocator, ulong count)
    {
        return (NativeLayout.NativeBlock728*)AllocateCheckedBlock(count, 25338934167183450ul, 728ul);
    }

    internal static unsafe ulong MaxCountForStride56_6(NativeLayout.NativeRecord027* buffer)
    {
        return 329406144173384850ul;
    }

    internal static unsafe NativeLayout.RawBlock56_35* AllocateBuffer56_9(NativeLayout.Allocator56_9* allocator, ulong count)
    {
        return (NativeLayout.RawBlock56_35*)AllocateCheckedBlock(count, 329406144173384850ul, 56ul);
    }

    internal static unsafe ulong MaxCountForStride8_6(NativeLayout.NativeBlock24_26* buffer)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe NativeLayout.PointerSlot_6* AllocateBuffer8_6(NativeLayout.Allocator8_6* allocator, ulong count)
    {
        return (NativeLayout.PointerSlot_6*)AllocateCheckedBlock(count, 2305843009213693951ul, 8ul);
    }

    internal static unsafe void ReleaseEmptyBuffer_6(NativeLayout.EmptyRecord_6* record)
    {
    }

    internal static unsafe void FreeGuardedBuffer_6(NativeLayout.HashList_6._Clear_guard* guard)
    {
        ulong target = (ulong)(*(long*)guard);
        if (target != 0ul)
        {
            DeallocateGuarded_6(target);
        }
    }

    internal static unsafe void ReleaseBuffer_21(NativeLayout.NativeContainer* buffer)
    {
        TidyBuffer_21(buffer);
    }

    /// <summary>
    /// Bound for the 1136-byte stride: 16238331050800661 × 1136 = 18446744073709550896.
    /// </summary>
    internal static unsafe ulong MaxCountForStride1136_1(NativeLayout.Vector1136* buffer)
    {
        return 16238331050800661ul;
    }

    internal static unsafe NativeLayout.RawBlock1136_03* AllocateBuffer1136_1(NativeLayout.Allocator1136_1* allocator, ulong count)
    {
        return (NativeLayout.RawBlock1136_03*)AllocateCheckedBlock(count, 16238331050800661ul, 1136ul);
    }

    internal static unsafe ulong MaxCountForStride56_7(NativeLayout.NativeRecord031* buffer)
    {
        return 329406144173384850ul;
    }

    internal static unsafe NativeLayout.RawBlock56_39* AllocateBuffer56_10(NativeLayout.Allocator56_10* allocator, ulong count)
    {
        return (NativeLayout.RawBlock56_39*)AllocateCheckedBlock(count, 329406144173384850ul, 56ul);
    }

    internal static unsafe ulong MaxCountForStride8_7(NativeLayout.NativeBlock24_30* buffer)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe NativeLayout.PointerSlot_7* AllocateBuffer8_7(NativeLayout.Allocator8_7* allocator, ulong count)
    {
        return (NativeLayout.PointerSlot_7*)AllocateCheckedBlock(count, 2305843009213693951ul, 8ul);
    }

    internal static unsafe void ReleaseEmptyBuffer_7(NativeLayout.EmptyRecord_7* record)
    {
    }

    internal static unsafe void FreeGuardedBuffer_7(NativeLayout.HashList_7._Clear_guard* guard)
    {
        ulong target = (ulong)(*(long*)guard);
        if (target != 0ul)
        {
            DeallocateGuarded_7(target);
        }
    }

    /// <summary>
    /// Bound for the 952-byte stride: 19376832010199108 × 952 = 18446744073709550816.
    /// </summary>
    internal static unsafe ulong MaxCountForStride952_1(NativeLayout.Vector952* buffer)
    {
        return 19376832010199108ul;
    }

    internal static unsafe NativeLayout.NativeBlock952* AllocateBuffer952_1(NativeLayout.Allocator952_1* allocator, ulong count)
    {
        return (NativeLayout.NativeBlock952*)AllocateCheckedBlock(count, 19376832010199108ul, 952ul);
    }

    internal static unsafe ulong MaxCountForStride56_8(NativeLayout.NativeRecord022* buffer)
    {
        return 329406144173384850ul;
    }

    internal static unsafe NativeLayout.RawBlock56_30* AllocateBuffer56_11(NativeLayout.Allocator56_11* allocator, ulong count)
    {
        return (NativeLayout.RawBlock56_30*)AllocateCheckedBlock(count, 329406144173384850ul, 56ul);
    }

    internal static unsafe ulong MaxCountForStride8_8(NativeLayout.NativeBlock24_21* buffer)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe NativeLayout.PointerSlot_8* AllocateBuffer8_8(NativeLayout.Allocator8_8* allocator, ulong count)
    {
        return (NativeLayout.PointerSlot_8*)AllocateCheckedBlock(count, 2305843009213693951ul, 8ul);
    }

    internal static unsafe void ReleaseEmptyBuffer_8(NativeLayout.EmptyRecord_8* record)
    {
    }

    internal static unsafe void FreeGuardedBuffer_8(NativeLayout.HashList_8._Clear_guard* guard)
    {
        ulong target = (ulong)(*(long*)guard);
        if (target != 0ul)
        {
            DeallocateGuarded_8(target);
        }
    }

    internal static unsafe NativeLayout.LoadFactorPair_5* ZeroFloatAndReturn_5(NativeLayout.LoadFactorPair_5* pair)
    {
        *(float*)pair = 0f;
        return pair;
    }

    internal static unsafe void ReleaseBuffer_22(NativeLayout.NativeRecord012* buffer)
    {
        TidyBuffer_22(buffer);
    }

    internal static unsafe void ReleaseBuffer_23(NativeLayout.NativeBlock24_11* buffer)
    {
        TidyBuffer_23(buffer);
    }

    internal static unsafe NativeLayout.RawBlock56_20* AllocateBuffer56_12(NativeLayout.Allocator56_12* allocator, ulong count)
    {
        return (NativeLayout.RawBlock56_20*)AllocateCheckedBlock(count, 329406144173384850ul, 56ul);
    }

    internal static unsafe ulong MaxCountForStride56_9(NativeLayout.NativeRecord012* buffer)
    {
        return 329406144173384850ul;
    }

    internal static unsafe ulong MaxCountForStride8_9(NativeLayout.NativeBlock24_11* buffer)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe NativeLayout.PointerSlot_9* AllocateBuffer8_9(NativeLayout.Allocator8_9* allocator, ulong count)
    {
        return (NativeLayout.PointerSlot_9*)AllocateCheckedBlock(count, 2305843009213693951ul, 8ul);
    }

    internal static unsafe void ReleaseEmptyBuffer_9(NativeLayout.EmptyRecord_9* record)
    {
    }

    internal static unsafe void FreeGuardedBuffer_9(NativeLayout.HashList_9._Clear_guard* guard)
    {
        ulong target = (ulong)(*(long*)guard);
        if (target != 0ul)
        {
            DeallocateGuarded_9(target);
        }
    }

    /// <summary>
    /// Same bound that AllocateBuffer808_1 enforces: 22830128804095979 × 808 =
    /// 18446744073709551032.
    /// </summary>
    internal static unsafe ulong MaxCountForStride808_1(NativeLayout.Vector808* buffer)
    {
        return 22830128804095979ul;
    }

    internal static unsafe NativeLayout.NativeBlock48* AllocateBuffer48_1(NativeLayout.Allocator48_1* allocator, ulong count)
    {
        // This 48-byte allocator uses its own bound: 384307168202282325 × 48 =
        // 18446744073709551600.
        return (NativeLayout.NativeBlock48*)AllocateCheckedBlock(count, 384307168202282325ul, 48ul);
    }

    internal static unsafe ulong MaxCountForStride56_10(NativeLayout.NativeRecord028* buffer)
    {
        return 329406144173384850ul;
    }

    internal static unsafe ulong MaxCountForStride8_10(NativeLayout.NativeBlock24_27* buffer)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe void FreeGuardedBuffer_10(NativeLayout.HashList_10._Clear_guard* guard)
    {
        ulong target = (ulong)(*(long*)guard);
        if (target != 0ul)
        {
            DeallocateGuarded_10(target);
        }
    }

    internal static unsafe NativeLayout.NativeBlock808* AllocateBuffer808_1(NativeLayout.Allocator808_1* allocator, ulong count)
    {
        return (NativeLayout.NativeBlock808*)AllocateCheckedBlock(count, 22830128804095979ul, 808ul);
    }

    internal static unsafe void ReleaseBuffer_24(NativeLayout.Vector48* buffer)
    {
        TidyBuffer_24(buffer);
    }

    internal static unsafe void ReleaseBuffer_25(NativeLayout.Vector808* buffer)
    {
        TidyBuffer_25(buffer);
    }

    internal static unsafe NativeLayout.RawBlock56_36* AllocateBuffer56_13(NativeLayout.Allocator56_13* allocator, ulong count)
    {
        return (NativeLayout.RawBlock56_36*)AllocateCheckedBlock(count, 329406144173384850ul, 56ul);
    }

    internal static unsafe NativeLayout.PointerSlot_10* AllocateBuffer8_10(NativeLayout.Allocator8_10* allocator, ulong count)
    {
        return (NativeLayout.PointerSlot_10*)AllocateCheckedBlock(count, 2305843009213693951ul, 8ul);
    }

    internal static unsafe void ReleaseEmptyBuffer_10(NativeLayout.EmptyRecord_10* record)
    {
    }

    internal static unsafe void ReleaseBuffer_26(NativeLayout.NativeRecord028* buffer)
    {
        TidyBuffer_26(buffer);
    }

    internal static unsafe void ReleaseBuffer_27(NativeLayout.NativeBlock24_27* buffer)
    {
        TidyBuffer_27(buffer);
    }

    /// <summary>
    /// Turns a managed string into the native wide string by first copying it into temporary
    /// unmanaged UTF-16 memory, measuring that copy, and having AssignWideString copy those
    /// characters into outStr.
    /// </summary>
    internal static unsafe void MgdStringToWstring(NativeLayout.NativeValue* outStr, string str)
    {
        // StringToHGlobalUni copies the characters into newly allocated unmanaged memory and
        // appends a terminating null character, which a length scan over the buffer can stop at.
        IntPtr buffer = Marshal.StringToHGlobalUni(str);
        char* chars = (char*)buffer.ToPointer();
        ulong length = WideStringLength(chars);
        AssignWideString(outStr, chars, length);
        // The temporary buffer is freed only after AssignWideString has read from it; freeing it
        // earlier would leave chars pointing at released memory.
        Marshal.FreeHGlobal(buffer);
    }

    /// <summary>
    /// Creates the module object at most once. The first call allocates 32 bytes, constructs the
    /// object in them, caches the pointer in moduleInstance and clears the caller's handle slot.
    /// Later calls return the cached pointer without reading or clearing hModule.
    /// </summary>
    internal static unsafe OdRxModule* odrxCreateModuleObject(HINSTANCE__** hModule)
    {
        // The cache test checks only for null, so a call that ended with a null object leaves the
        // next call to try again.
        if (moduleInstance == null)
        {
            HINSTANCE__* instance = *hModule;
            ViewportRecord* memory = (ViewportRecord*)AllocateModuleObjectMemory(32ul);
            ViewportRecord* created;
            bool constructed = false;
            try
            {
                // A null allocation skips construction and sets created to null, which is what
                // gets cached and returned.
                created = memory != null ? ConstructModuleObject(memory, instance) : null;
                constructed = true;
            }
            finally
            {
                // constructed is still false only when ConstructModuleObject threw. The raw memory
                // then goes to FreeNativeBlock through the unwind helper while the exception keeps
                // propagating. On success the memory belongs to the new object and is not freed
                // here.
                if (!constructed)
                {
                    ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeNativeBlock), (void*)memory);
                }
            }
            moduleInstance = (OdRxModule*)created;
            *hModule = null;
        }
        return moduleInstance;
    }

    /// <summary>
    /// Writes the fixed values 26, 12, 0 and 0 into the four outputs without reading them first, so
    /// all four pointers must be writable.
    /// </summary>
    internal static unsafe void odrxGetAPIVersion(int* nMajorVersion, int* nMinorVersion, int* nMajorBuildVersion, int* nMinorBuildVersion)
    {
        *nMajorVersion = 26;
        *nMinorVersion = 12;
        *nMajorBuildVersion = 0;
        *nMinorBuildVersion = 0;
    }

    /// <summary>
    /// Hands the block to odrxFree; this is the cleanup target used when module construction
    /// throws.
    /// </summary>
    internal static unsafe void FreeNativeBlock(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// Each ReleaseObjectRef casts its argument to OdRxObject and passes it to ReleaseRxObject, so
    /// all three share one release path whatever the concrete type.
    /// </summary>
    internal static unsafe void ReleaseObjectRef_1(ViewportRecord* record)
    {
        ReleaseRxObject((OdRxObject*)record);
    }

    internal static unsafe void ReleaseObjectRef_2(BraratiaManagedWrappersModule* module)
    {
        ReleaseRxObject((OdRxObject*)module);
    }

    internal static unsafe void ReleaseObjectRef_3(OdRxModule* module)
    {
        ReleaseRxObject((OdRxObject*)module);
    }

    internal static unsafe void NoOpMenuContext_1(ElveLorMenuContext* context)
    {
    }

    internal static unsafe void NoOpMenuContext_2(ElveLorMenuContext* context)
    {
    }

    internal static unsafe void NoOpMenuContext_3(ElveLorMenuContext* context)
    {
    }

    /// <summary>
    /// Both accessors return the same static menuContextClass, so the class answer is the same with
    /// or without a context instance.
    /// </summary>
    internal static unsafe OdRxClass* GetMenuContextClass_1()
    {
        return menuContextClass;
    }

    internal static unsafe OdRxClass* GetMenuContextClass_2(ElveLorMenuContext* context)
    {
        return menuContextClass;
    }

    /// <summary>
    /// Passes the context and requested protocol class straight to QueryMenuContextProtocol and
    /// returns its result.
    /// </summary>
    internal static unsafe OdRxObject* GetMenuContextProtocol(ElveLorMenuContext* context, OdRxClass* protocolClass)
    {
        return QueryMenuContextProtocol(context, protocolClass);
    }

    [SecuritySafeCritical]
    internal static unsafe IElveLorMenuProvider GetMenuProviderFromHandle_1(ProfileHandle* handle)
    {
        // The slot stores a GCHandle as a 64-bit integer and FromIntPtr turns it back into the
        // handle. The cast throws InvalidCastException if the target is another type, while a null
        // target comes back as null.
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        return (IElveLorMenuProvider)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe IElveLorMenuProvider GetMenuProviderFromHandle_2(ProfileHandle* handle)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        return (IElveLorMenuProvider)gcHandle.Target;
    }

    /// <summary>
    /// The slot is zeroed after Free so it no longer holds a released handle value. A later Get or
    /// Free on the zeroed slot makes FromIntPtr throw InvalidOperationException instead of reaching
    /// a freed handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeGcHandle_1(ProfileHandle* handle)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Same odrxFree route as FreeNativeBlock.
    /// </summary>
    internal static unsafe void FreeNativeBlock_2(void* p)
    {
        odrxFree(p);
    }

    /// <summary>
    /// The placement-delete body is empty, so no memory is released through this overload.
    /// </summary>
    internal static unsafe void delete(void* block, void* place, ClrRuntime.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Returns 0 and performs no initialization.
    /// </summary>
    internal static int _AfxInitManaged()
    {
        return 0;
    }

    internal static unsafe void NoOpCObject_1(CObject* target)
    {
    }

    internal static unsafe void NoOpCObjectArchive(CObject* target, CArchive* ar)
    {
    }

    /// <summary>
    /// Uses the one-argument delete rather than odrxFree, which is the route FreeNativeBlock and
    /// FreeNativeBlock_2 take.
    /// </summary>
    internal static unsafe void DeleteNativeBlock(void* p)
    {
        delete(p);
    }

    internal static unsafe void NoOpCObject_2(CObject* target)
    {
    }

    internal static unsafe void NoOpCObjectDump(CObject* target, CDumpContext* dc)
    {
    }

    /// <summary>
    /// Hands the address of AtExitCleanup to _atexit_m so that function is registered as an
    /// exit-time callback.
    /// </summary>
    internal static unsafe void RegisterAtExitCleanup()
    {
        _atexit_m((delegate*<void>)(&AtExitCleanup));
    }

    internal static unsafe void NoOpCWndExchange(CWnd* window, CDataExchange* pDX)
    {
    }

    internal static unsafe void NoOpRefCountBase(NativeLayout._Ref_count_base* refCount)
    {
    }

    /// <summary>
    /// Returns null for every requested type.
    /// </summary>
    internal static unsafe void* NullRefCountCast(NativeLayout._Ref_count_base* refCount, type_info* type)
    {
        return null;
    }

    /// <summary>
    /// Returns the base message map directly, so the palette adds no handlers of its own through
    /// this accessor.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetToolPaletteMessageMap(CMgdBraratiaToolPalette* palette)
    {
        return GetToolPaletteBaseMessageMap();
    }

    /// <summary>
    /// Forwards the control block to TidySharedRefCount.
    /// </summary>
    internal static unsafe void ReleaseSharedRefCount(NativeLayout.SharedRefCountBlock* block)
    {
        TidySharedRefCount(block);
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeGcHandle_2(RibbonHandle* handle)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Allocates a normal GCHandle with a null target and stores its 64-bit value in the slot, so
    /// SetStringInGcHandle can fill in the target later. A normal handle keeps its target reachable
    /// until FreeGcHandle_2 frees it.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe RibbonHandle* AllocGcHandle_1(RibbonHandle* handle)
    {
        *(long*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeGcHandle_3(AcceleratorHandle* handle)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe AcceleratorHandle* AllocGcHandle_2(AcceleratorHandle* handle)
    {
        *(long*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeGcHandle_4(SelectionHandle* handle)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe SelectionHandle* AllocGcHandle_3(SelectionHandle* handle)
    {
        *(long*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeGcHandle_5(LinkHandle* handle)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe LinkHandle* AllocGcHandle_4(LinkHandle* handle)
    {
        *(long*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeGcHandle_6(ToolbarHandle* handle)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe ToolbarHandle* AllocGcHandle_5(ToolbarHandle* handle)
    {
        *(long*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    /// <summary>
    /// Each ReleaseSharedPtrBlock forwards its block to the matching DestroySharedPtrBlock routine.
    /// </summary>
    internal static unsafe void ReleaseSharedPtrBlock_1(NativeLayout.SharedPtrBlock* block)
    {
        DestroySharedPtrBlock_1(block);
    }

    internal static unsafe void ReleaseSharedPtrBlock_2(NativeLayout.StringSizeTraits* block)
    {
        DestroySharedPtrBlock_2(block);
    }

    internal static unsafe void ReleaseSharedPtrBlock_3(NativeLayout.NativeRecord001* block)
    {
        DestroySharedPtrBlock_3(block);
    }

    /// <summary>
    /// Bound for the 24-byte stride: 768614336404564650 × 24 = 18446744073709551600.
    /// </summary>
    internal static unsafe NativeLayout.RawBlock24_08* AllocateBuffer24_1(NativeLayout.Allocator24_1* allocator, ulong count)
    {
        return (NativeLayout.RawBlock24_08*)AllocateCheckedBlock(count, 768614336404564650ul, 24ul);
    }

    /// <summary>
    /// Bound for the 280-byte stride: 65881228834676970 × 280 = 18446744073709551600.
    /// </summary>
    internal static unsafe NativeLayout.RawBlock280_05* AllocateBuffer280_1(NativeLayout.Allocator280_1* allocator, ulong count)
    {
        return (NativeLayout.RawBlock280_05*)AllocateCheckedBlock(count, 65881228834676970ul, 280ul);
    }

    internal static unsafe NativeLayout.RawBlock48_09* AllocateBuffer48_2(NativeLayout.Allocator48_2* allocator, ulong count)
    {
        return (NativeLayout.RawBlock48_09*)AllocateCheckedBlock(count, 384307168202282325ul, 48ul);
    }

    /// <summary>
    /// Reinterprets the holder as the dialog type before destructing it, so the holder must start
    /// with the dialog object.
    /// </summary>
    internal static unsafe void DestroyToolPaletteDialog(ToolPaletteDialogHolder* dialog)
    {
        DestructToolPaletteDialog((CMgdBraratiaToolPaletteDialog*)dialog);
    }

    /// <summary>
    /// Returns the same bound the 24-byte allocator enforces.
    /// </summary>
    internal static unsafe ulong MaxCountForStride24_1(NativeLayout.SharedRefCountBlock* block)
    {
        return 768614336404564650ul;
    }

    /// <summary>
    /// Deletes the node, with a size of 16 bytes, only when dealloc is true; with false the node is
    /// left in place.
    /// </summary>
    internal static unsafe void ReleaseWithOptionalFree(NativeLayout.StdNodeHandle* node, [MarshalAs(UnmanagedType.U1)] bool dealloc)
    {
        if (dealloc)
        {
            delete((void*)node, 16ul);
        }
    }

    internal static unsafe void NoOpAfxRef(NativeLayout.AfxReference* reference)
    {
    }

    internal static unsafe CRuntimeClass* GetRuntimeClassOfDialog()
    {
        return GetDialogThisClass();
    }

    internal static unsafe AFX_MSGMAP* GetDialogMessageMap(CMgdBraratiaToolPaletteDialog* dialog)
    {
        return GetDialogBaseMessageMap();
    }

    /// <summary>
    /// Returns 1 for every wheel event, whatever the flags, delta or point.
    /// </summary>
    internal static unsafe int OnMouseWheelHandled(CMgdBraratiaToolPaletteDialog* dialog, uint nFlags, short zDelta, CPoint pt)
    {
        return 1;
    }

    /// <summary>
    /// Passes the click point to ForwardContextMenu on the base tool palette dialog, together with
    /// a fixed value of 1.
    /// </summary>
    internal static unsafe void OnRightButtonForwarded(CMgdBraratiaToolPaletteDialog* dialog, CWnd* pWnd, CPoint point)
    {
        ForwardContextMenu((CBraratiaBaseToolPaletteDialog*)dialog, 1, point);
    }

    /// <summary>
    /// Reads the string held as the ribbon handle's target; a handle from AllocGcHandle_1 that was
    /// never set returns null.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe string GetStringFromGcHandle(RibbonHandle* handle)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        return (string)gcHandle.Target;
    }

    /// <summary>
    /// Replaces the target of the existing GCHandle instead of allocating a new one, so the slot
    /// value stays the same and the handle stops keeping the previous target reachable. The same
    /// pointer is returned so calls can be chained.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe RibbonHandle* SetStringInGcHandle(RibbonHandle* handle, string value)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        gcHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Reads the Uri stored in the accelerator handle; the slot must still hold a live handle, such
    /// as one from AllocGcHandle_2.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Uri GetUriFromGcHandle(AcceleratorHandle* handle)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        return (Uri)gcHandle.Target;
    }

    /// <summary>
    /// Replaces the handle's target in place and returns the same slot pointer.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe AcceleratorHandle* SetUriInGcHandle(AcceleratorHandle* handle, Uri value)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        gcHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Reads the Control stored in the selection handle; a target of another type makes the cast
    /// throw.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe System.Windows.Forms.Control GetControlFromGcHandle(SelectionHandle* handle)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        return (System.Windows.Forms.Control)gcHandle.Target;
    }

    /// <summary>
    /// Replaces the target in place, so the same handle value now keeps the new Control reachable.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe SelectionHandle* SetControlInGcHandle(SelectionHandle* handle, System.Windows.Forms.Control value)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        gcHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Reads the Visual stored in the link handle's target; the slot must hold a live handle, such
    /// as one from AllocGcHandle_4 not yet passed to FreeGcHandle_5.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe System.Windows.Media.Visual GetVisualFromGcHandle(LinkHandle* handle)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        return (System.Windows.Media.Visual)gcHandle.Target;
    }
}
