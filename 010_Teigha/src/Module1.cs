/*
 * Gives the managed layer thin helpers over native toolkit objects that each occupy one 64-bit
 * slot. Most methods read, overwrite, zero or swap that slot. The buffer helpers step back 16
 * bytes from the stored data pointer to the counter header before passing it on. Managed objects
 * reach native code through GCHandle values kept in such slots, which must be allocated before
 * they are set or read and freed last. Colour helpers pack three 8-bit channels under a kept top
 * byte, date helpers split and join millisecond times, and the tolerance helpers compare doubles
 * within a band.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Returns the caller's storage address unchanged, so an object is built in memory the caller
	/// already owns; every PlacementNew overload here behaves the same and differs only in the tag
	/// type that selects it.
	/// </summary>
	internal unsafe static void* PlacementNew(ulong size, void* _Where, nb.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void DestroyExceptionPtr(std.exception_ptr* @this)
	{
		__ExceptionPtrDestroy((void*)@this);
	}

	internal unsafe static std._Iterator_base12* CopyIteratorBase(std._Iterator_base12* @this, std._Iterator_base12* _Right)
	{
		*(long*)@this = (*(long*)_Right);
		return @this;
	}

	[SpecialName]
	internal unsafe static std.uz* AssignUz(std.uz* @this, std.uz* other)
	{
		return @this;
	}

	/// <summary>
	/// Passes the string to aocp and hands back the same pointer, so the call can sit inside an
	/// expression.
	/// </summary>
	internal unsafe static OdString* RetainString(OdString* @this)
	{
		aocp(@this);
		return @this;
	}

	internal unsafe static char* GetStringChars(OdString* @this)
	{
		return zyo(@this);
	}

	internal unsafe static OdStringData* GetStringData(OdString* @this)
	{
		// The first 8 bytes of an OdString hold its data pointer, read here with no offset, unlike
		// GetStringDataA, which steps back 16 bytes.
		return (OdStringData*)(*(long*)@this);
	}

	/// <summary>
	/// Overwrites the slot with pSource and makes no call on the pointer it held before.
	/// </summary>
	internal unsafe static OdBaseObjectPtr* SetObjectPtr(OdBaseObjectPtr* @this, OdRxObject* pSource)
	{
		*(long*)@this = (long)pSource;
		return @this;
	}

	internal unsafe static OdRxObject* GetRxObjectFromRef(OdRxObjectPtr* @this)
	{
		return (OdRxObject*)(*(long*)@this);
	}

	/// <summary>
	/// An object id and a handle each fit in one 64-bit word, so these copy helpers move exactly
	/// eight bytes.
	/// </summary>
	[SpecialName]
	internal unsafe static OdDbHandle* CopyDbHandle(OdDbHandle* @this, OdDbHandle* value)
	{
		*(long*)@this = (*(long*)value);
		return @this;
	}

	/// <summary>
	/// A zeroed id is what GetStubFromId later returns as a null stub.
	/// </summary>
	internal unsafe static OdDbObjectId* ResetObjectId(OdDbObjectId* @this)
	{
		*(long*)@this = 0L;
		return @this;
	}

	internal unsafe static OdDbObjectId* SetObjectIdFromStub(OdDbObjectId* @this, OdDbStub* objectId)
	{
		*(long*)@this = (long)objectId;
		return @this;
	}

	[SpecialName]
	internal unsafe static OdDbObjectId* CopyObjectId(OdDbObjectId* @this, OdDbObjectId* objectId)
	{
		*(long*)@this = (*(long*)objectId);
		return @this;
	}

	/// <summary>
	/// Treats the value from aoda as a millisecond count and splits it into hours, minutes, seconds
	/// and milliseconds, with the day count taken from aocz.
	/// </summary>
	internal unsafe static TimeSpan OdDbDateToTimeSpan(OdDbDate* input)
	{
		int num = (int)aoda((OdTimeStamp*)input);
		// Each later field subtracts the whole larger units: for num 3723456, hours are 1, minutes
		// (3723456 - 3600000) / 60000 = 2, seconds (3723456 - 3720000) / 1000 = 3 and milliseconds
		// 456, giving 1:02:03.456 on top of the days.
		int num2 = num / 3600000;
		TimeSpan result = new TimeSpan(aocz((OdTimeStamp*)input), num2, (num - num2 * 3600000) / 60000, (num - num / 60000 * 60000) / 1000, num - num / 1000 * 1000);
		return result;
	}

	/// <summary>
	/// Writes the date through aoct first, with month, day and year in that order, then the time
	/// through aocu as hour, minute, second and millisecond. Each field is narrowed to short, which
	/// holds every value DateTime produces, such as years up to 9999.
	/// </summary>
	internal unsafe static void SystemDateToOdDbDate(DateTime input, OdDbDate* time)
	{
		short num = (short)input.Year;
		short num2 = (short)input.Day;
		short num3 = (short)input.Month;
		aoct((OdTimeStamp*)time, num3, num2, num);
		short num4 = (short)input.Millisecond;
		short num5 = (short)input.Second;
		short num6 = (short)input.Minute;
		short num7 = (short)input.Hour;
		aocu((OdTimeStamp*)time, num7, num6, num5, num4);
	}

	[SpecialName]
	internal unsafe static OdError_InvalidIndex* AssignInvalidIndexError(OdError_InvalidIndex* @this, OdError_InvalidIndex* source)
	{
		aocr((OdError*)@this, (OdError*)source);
		return @this;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, qb.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Strictly above tol: with tol 0.001, x of 0.001 gives false and x of 0.0011 gives true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool OdPositive(double x, double tol)
	{
		return x > tol;
	}

	/// <summary>
	/// Strictly below -tol, the mirror of OdPositive: with tol 0.001, -0.001 gives false and
	/// -0.0011 gives true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool OdNegative(double x, double tol)
	{
		return x < 0.0 - tol;
	}

	/// <summary>
	/// True when x lies in the closed band from -tol to tol; for tol 1e-10, both 5e-11 and -1e-10
	/// give true. A NaN fails both comparisons, so it also yields true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool OdZero(double x, double tol)
	{
		if (!(x > tol))
		{
			return !(x < 0.0 - tol);
		}
		return false;
	}

	/// <summary>
	/// Tests the difference against the band, so OdEqual(1.0, 1.0 + 5e-11, 1e-10) is true while a
	/// gap of 2e-10 is false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool OdEqual(double x, double y, double tol)
	{
		return OdZero(x - y, tol);
	}

	/// <summary>
	/// Requires y to exceed x by more than tol; OdLess(1.0, 1.005, 0.01) is false because those
	/// values count as equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool OdLess(double x, double y, double tol)
	{
		return x < y - tol;
	}

	/// <summary>
	/// Requires x to exceed y by more than tol; OdGreater(1.02, 1.0, 0.01) is true,
	/// OdGreater(1.005, 1.0, 0.01) false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool OdGreater(double x, double y, double tol)
	{
		return x > y + tol;
	}

	[return: MarshalAs(UnmanagedType.U2)]
	internal unsafe static char GetStringCharAt(OdString* @this, int charIndex)
	{
		return zzk(@this, charIndex);
	}

	/// <summary>
	/// Takes the characters of insertString through zyo and forwards them to the character-pointer
	/// overload, returning its result.
	/// </summary>
	internal unsafe static int InsertIntoString(OdString* @this, int insertIndex, OdString* insertString)
	{
		return InsertIntoString(@this, insertIndex, zyo(insertString));
	}

	/// <summary>
	/// Only a CompareOdStrings result of exactly 0 counts as equal; any negative or positive result
	/// gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool StringEqualsChars(OdString* s1, char* s2)
	{
		return CompareOdStrings(s1, s2) == 0;
	}

	internal unsafe static OdString* ReturnStringRef(OdString* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Exchanges the two data pointers through a temporary; if both arguments name the same slot,
	/// its value is left as it was.
	/// </summary>
	internal unsafe static void SwapStringData(OdStringData** _Left, OdStringData** _Right)
	{
		OdStringData* num = (OdStringData*)(*(long*)_Left);
		*(long*)_Left = (*(long*)_Right);
		*(long*)_Right = (long)num;
	}

	internal unsafe static OdStringData** ReturnStringDataRef(OdStringData** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, sr.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static OdRxObject* GetRxObjectFromPtr(OdRxObjectPtr* @this)
	{
		return (OdRxObject*)(*(long*)@this);
	}

	/// <summary>
	/// Each ReleaseRawBlock variant returns the block through odrxFree, not through the delete used
	/// by the destructor helpers further down.
	/// </summary>
	internal unsafe static void ReleaseRawBlockA(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void ReleaseRawBlockB(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static OdRxVariant* GetRxVariant(NettleAnchor* @this)
	{
		return (OdRxVariant*)(*(long*)@this);
	}

	internal unsafe static NettleAnchor* SetRxVariantPtr(NettleAnchor* @this, OdRxVariant* pObject, OdRxObjMod mode)
	{
		*(long*)@this = (long)pObject;
		return @this;
	}

	/// <summary>
	/// The stored pointer addresses element data that begins 16 bytes after the buffer's counter
	/// header. The copy shares the same buffer and passes that header (num - 16) to aodr; with data
	/// at 0x1010 the header is at 0x1000. CopyRefCountedB, C, D and CopyBufferG repeat these steps
	/// for their own array types.
	/// </summary>
	[SpecialName]
	internal unsafe static Block51* CopyRefCountedA(Block51* @this, Block51* source)
	{
		long num = (*(long*)source);
		*(long*)@this = num;
		aodr((OdRefCounter*)(num - 16L));
		return @this;
	}

	[SpecialName]
	internal unsafe static Block61* CopyRefCountedB(Block61* @this, Block61* source)
	{
		long num = (*(long*)source);
		*(long*)@this = num;
		aodr((OdRefCounter*)(num - 16L));
		return @this;
	}

	[SpecialName]
	internal unsafe static Block43* CopyRefCountedC(Block43* @this, Block43* source)
	{
		long num = (*(long*)source);
		*(long*)@this = num;
		aodr((OdRefCounter*)(num - 16L));
		return @this;
	}

	internal unsafe static OdRxDictionaryIterator* GetDictionaryIterator(IrisMarker* @this)
	{
		return (OdRxDictionaryIterator*)(*(long*)@this);
	}

	[SpecialName]
	internal unsafe static Block23* CopyRefCountedD(Block23* @this, Block23* source)
	{
		long num = (*(long*)source);
		*(long*)@this = num;
		aodr((OdRefCounter*)(num - 16L));
		return @this;
	}

	/// <summary>
	/// Receives the header address itself, as returned by the GetBufferOf helpers, and passes it to
	/// aodr with no further offset.
	/// </summary>
	internal unsafe static void ReleaseRefCountedBufferB(Block61.Buffer* @this)
	{
		aodr((OdRefCounter*)@this);
	}

	internal unsafe static void ReleaseRefCountedBufferA(Block51.Buffer* @this)
	{
		aodr((OdRefCounter*)@this);
	}

	internal unsafe static void ReleaseRefCountedBufferD(Block23.Buffer* @this)
	{
		aodr((OdRefCounter*)@this);
	}

	internal unsafe static void ReleaseRefCountedBufferC(Block43.Buffer* @this)
	{
		aodr((OdRefCounter*)@this);
	}

	internal unsafe static void ReleaseRawBlockC(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Steps back 16 bytes from the stored data pointer to reach the buffer header, the same offset
	/// the copy helpers use, so the two must agree.
	/// </summary>
	internal unsafe static Block51.Buffer* GetBufferOfA(Block51* @this)
	{
		return (Block51.Buffer*)(*(long*)@this - 16L);
	}

	internal unsafe static Block61.Buffer* GetBufferOfB(Block61* @this)
	{
		return (Block61.Buffer*)(*(long*)@this - 16L);
	}

	internal unsafe static Block43.Buffer* GetBufferOfC(Block43* @this)
	{
		return (Block43.Buffer*)(*(long*)@this - 16L);
	}

	internal unsafe static Block23.Buffer* GetBufferOfD(Block23* @this)
	{
		return (Block23.Buffer*)(*(long*)@this - 16L);
	}

	internal unsafe static void ReleaseRawBlockD(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, ia.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, ar.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* PlacementNew(ulong _Size, void* _Where)
	{
		return _Where;
	}

	internal unsafe static void ReleaseLinkerReactor(OdRxDLinkerReactor* @this)
	{
		aodu((OdRxObject*)@this);
	}

	/// <summary>
	/// Reads the pointer, zeroes the slot, then returns the value, so ownership passes to the
	/// caller; a second call returns null.
	/// </summary>
	internal unsafe static Teigha.Runtime.OdMgDynamicLinkerReactor* TakeDynamicLinkerReactor(SizedRecord57* @this)
	{
		long num = (*(long*)@this);
		*(long*)@this = 0L;
		return (Teigha.Runtime.OdMgDynamicLinkerReactor*)num;
	}

	/// <summary>
	/// The slot holds a GCHandle as a 64-bit integer. Converting it back throws
	/// InvalidOperationException when the slot is zero, so AllocDynamicLinkerHandle must run first
	/// and FreeDynamicLinkerHandle last. A target of another type makes the final cast throw
	/// InvalidCastException.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Teigha.Runtime.DynamicLinker GetDynamicLinker(DynamicLinkerHandle* @this)
	{
		nint val = new IntPtr(*(long*)@this);
		GCHandle gCHandle = (GCHandle)val;
		return (Teigha.Runtime.DynamicLinker)gCHandle.Target;
	}

	/// <summary>
	/// Replaces the target of the existing handle rather than allocating a new one, so the handle
	/// value stored in native memory stays the same across calls.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static DynamicLinkerHandle* SetDynamicLinkerHandle(DynamicLinkerHandle* @this, Teigha.Runtime.DynamicLinker t)
	{
		nint val = new IntPtr(*(long*)@this);
		GCHandle gCHandle = (GCHandle)val;
		gCHandle.Target = t;
		return @this;
	}

	/// <summary>
	/// Frees the handle and then zeroes the slot, so a later Get or a second Free fails at the
	/// conversion instead of reaching a released handle.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeDynamicLinkerHandle(DynamicLinkerHandle* @this)
	{
		nint val = new IntPtr(*(long*)@this);
		GCHandle gCHandle = (GCHandle)val;
		gCHandle.Free();
		*(long*)@this = 0L;
	}

	/// <summary>
	/// GCHandle.Alloc(null) creates a normal handle with no target, so the slot is valid before
	/// SetDynamicLinkerHandle supplies the object; any handle already in the slot is overwritten
	/// without being freed.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static DynamicLinkerHandle* AllocDynamicLinkerHandle(DynamicLinkerHandle* @this)
	{
		*(long*)@this = (nint)GCHandle.Alloc(null);
		return @this;
	}

	internal unsafe static Teigha.Runtime.OdMgRxModule* GetMgRxModule(SizedRecord58* @this)
	{
		return (Teigha.Runtime.OdMgRxModule*)(*(long*)@this);
	}

	/// <summary>
	/// Follows the same GCHandle pattern as the dynamic linker helpers, for the managed module
	/// object, with the same zero-slot and type-cast failures.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Teigha.Runtime.Module GetManagedModule(ManagedModuleHandle* @this)
	{
		nint val = new IntPtr(*(long*)@this);
		GCHandle gCHandle = (GCHandle)val;
		return (Teigha.Runtime.Module)gCHandle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static ManagedModuleHandle* SetManagedModule(ManagedModuleHandle* @this, Teigha.Runtime.Module t)
	{
		nint val = new IntPtr(*(long*)@this);
		GCHandle gCHandle = (GCHandle)val;
		gCHandle.Target = t;
		return @this;
	}

	/// <summary>
	/// Hands the header address, 16 bytes before the stored data, to aadb.
	/// </summary>
	internal unsafe static void ReleaseCountedPtrC(Block43* @this)
	{
		aadb(*(long*)@this - 16L);
	}

	/// <summary>
	/// Calls aadk with the index and then aadl before computing the address, so both run ahead of
	/// any access. Elements are 8 bytes each, so index 3 resolves to the data pointer plus 24; the
	/// index is widened to 64 bits before the multiply.
	/// </summary>
	internal unsafe static OdString* GetStringAtIndex(Block43* @this, uint index)
	{
		aadk(@this, index);
		aadl(@this);
		return (OdString*)((long)(ulong)index * 8L + *(long*)@this);
	}

	internal unsafe static OdRxModule* GetRxModuleFromRef(RxModulePtr* @this)
	{
		return (OdRxModule*)(*(long*)@this);
	}

	internal unsafe static SizedRecord57* SetMgLinkerReactor(SizedRecord57* @this, Teigha.Runtime.OdMgDynamicLinkerReactor* pObject, OdRxObjMod mode)
	{
		*(long*)@this = (long)pObject;
		return @this;
	}

	internal unsafe static void ReleaseRawBlockE(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static SizedRecord58* SetMgRxModule(SizedRecord58* @this, Teigha.Runtime.OdMgRxModule* pObject, OdRxObjMod mode)
	{
		*(long*)@this = (long)pObject;
		return @this;
	}

	internal unsafe static void ReleaseRawBlockF(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static Block43.Buffer* GetBufferOfE(Block43* @this)
	{
		return (Block43.Buffer*)(*(long*)@this - 16L);
	}

	internal unsafe static void ReleaseInvalidIndexError(OdError_InvalidIndex* @this)
	{
		aoev((OdError*)@this);
	}

	internal unsafe static void ReleaseRxModule(OdRxModule* @this)
	{
		aodu((OdRxObject*)@this);
	}

	internal unsafe static void ReleaseRawBlockG(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void ReleaseRawBlockH(void* p)
	{
		odrxFree(p);
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeManagedModuleHandle(ManagedModuleHandle* @this)
	{
		nint val = new IntPtr(*(long*)@this);
		GCHandle gCHandle = (GCHandle)val;
		gCHandle.Free();
		*(long*)@this = 0L;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static ManagedModuleHandle* AllocManagedModuleHandle(ManagedModuleHandle* @this)
	{
		*(long*)@this = (nint)GCHandle.Alloc(null);
		return @this;
	}

	/// <summary>
	/// Reads through aodq at the header 16 bytes before the data; only a result of 2 or more gives
	/// true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSharedBuffer(Block43* anStr)
	{
		return aodq(*(long*)anStr - 16L) > 1;
	}

	/// <summary>
	/// Returns a pointer, not a value; when both values are equal b is returned, because the test
	/// is strictly less than.
	/// </summary>
	internal unsafe static uint* MinUintPtr(uint* a, uint* b)
	{
		uint* result = ((*(uint*)a < *(uint*)b) ? a : b);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AlwaysFalse5()
	{
		return false;
	}

	internal unsafe static void ReleaseStringRef(OdString* pObject)
	{
		aoco(pObject);
	}

	/// <summary>
	/// Always runs aoco on the string first; the 8-byte object itself is deleted only when bit 0 of
	/// flags is set, so flags 0 leaves the storage to the caller and flags 1 frees it. The pointer
	/// is returned either way.
	/// </summary>
	internal unsafe static void* DeleteString(OdString* @this, uint flags)
	{
		aoco(@this);
		if ((flags & 1) != 0)
		{
			delete(@this, 8uL);
		}
		return @this;
	}

	internal unsafe static void AssignStringElement(OdString* pElement, OdString* value)
	{
		azad(pElement, value);
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, ov.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, sf.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, fy.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* pointer, void* _Where, fy.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Zeroes the slot with no release call, so IsNullObjectPtr reports true afterwards.
	/// </summary>
	internal unsafe static OdBaseObjectPtr* ClearObjectPtr(OdBaseObjectPtr* @this)
	{
		*(long*)@this = 0L;
		return @this;
	}

	internal unsafe static void ReleaseRawBlockI(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void ReleaseRawBlockJ(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void NoOpGripData(OdDbGripData* @this)
	{
	}

	/// <summary>
	/// The colour fits one 32-bit word, so copying four bytes carries the method byte and all three
	/// channels together.
	/// </summary>
	[SpecialName]
	internal unsafe static OdCmEntityColor* CopyEntityColor(OdCmEntityColor* @this, OdCmEntityColor* color)
	{
		*(int*)@this = (*(int*)color);
		return @this;
	}

	internal unsafe static OdGiRasterImageDesc* GetRasterImageDesc(NativeBlock129* @this)
	{
		return (OdGiRasterImageDesc*)(*(long*)@this);
	}

	internal unsafe static OdGiRasterImageDesc* GetRasterImageDescB(NativeBlock129* @this)
	{
		return (OdGiRasterImageDesc*)(*(long*)@this);
	}

	internal unsafe static OdGiRasterImage* GetRasterImage2(NativeBlock128* @this)
	{
		return (OdGiRasterImage*)(*(long*)@this);
	}

	internal unsafe static OdGiRasterImage* GetRasterImageB(NativeBlock128* @this)
	{
		return (OdGiRasterImage*)(*(long*)@this);
	}

	internal unsafe static NativeBlock128* ClearRasterImagePtr(NativeBlock128* @this)
	{
		*(long*)@this = 0L;
		return @this;
	}

	/// <summary>
	/// ReleaseBufferE and ReleaseBufferF pass the header 16 bytes before the data to aahe and aahq
	/// respectively.
	/// </summary>
	internal unsafe static void ReleaseBufferE(Block62* @this)
	{
		aahe(*(long*)@this - 16L);
	}

	internal unsafe static void ReleaseBufferF(BufferPtrB* @this)
	{
		aahq(*(long*)@this - 16L);
	}

	[SpecialName]
	internal unsafe static BufferPtrB* CopyBufferG(BufferPtrB* @this, BufferPtrB* source)
	{
		long num = (*(long*)source);
		*(long*)@this = num;
		aodr((OdRefCounter*)(num - 16L));
		return @this;
	}

	/// <summary>
	/// The requested size is oldLen plus diff, passed to aaib with true: for oldLen 10 and diff -3
	/// the request is 7.
	/// </summary>
	internal unsafe static void ResizeBuffer(Block62* @this, uint length, uint oldLen, int diff)
	{
		aaib(@this, oldLen + (uint)diff, true);
	}

	internal unsafe static void ReleaseRawBlockK(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static NativeBlock129* SetRasterImageDesc(NativeBlock129* @this, OdGiRasterImageDesc* pObject, OdRxObjMod mode)
	{
		*(long*)@this = (long)pObject;
		return @this;
	}

	internal unsafe static OdGiMaterialTexture* GetMaterialTexture(MaterialTexturePtr* @this)
	{
		return (OdGiMaterialTexture*)(*(long*)@this);
	}

	internal unsafe static OdGiVariant* GetGiVariant(BasaltFathom* @this)
	{
		return (OdGiVariant*)(*(long*)@this);
	}

	/// <summary>
	/// Same move-out as TakeDynamicLinkerReactor: the slot is zeroed before the old pointer is
	/// returned to the caller.
	/// </summary>
	internal unsafe static OdGiRasterImage* TakeRasterImage(NativeBlock128* @this)
	{
		long num = (*(long*)@this);
		*(long*)@this = 0L;
		return (OdGiRasterImage*)num;
	}

	internal unsafe static void ReleaseBufferRefCount(Block62.Buffer* @this)
	{
		aodr((OdRefCounter*)@this);
	}

	/// <summary>
	/// Same header test as IsSharedBuffer, applied to a Block62 array.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSharedAdg(Block62* intArray)
	{
		return aodq(*(long*)intArray - 16L) > 1;
	}

	internal unsafe static Block62.Buffer* GetBufferAdg(Block62* @this)
	{
		return (Block62.Buffer*)(*(long*)@this - 16L);
	}

	internal unsafe static Block62.Buffer* GetBufferAdgB(Block62* @this)
	{
		return (Block62.Buffer*)(*(long*)@this - 16L);
	}

	internal unsafe static void ZeroBytes(byte* data, uint count)
	{
	}

	internal unsafe static OdGiAuxiliaryData* GetAuxiliaryData(NativeBlock070* @this)
	{
		return (OdGiAuxiliaryData*)(*(long*)@this);
	}

	internal unsafe static void ReleaseAbpBuffer(BufferPtrB.Buffer* @this)
	{
		aodr((OdRefCounter*)@this);
	}

	/// <summary>
	/// Steps back the same 16 bytes as the other GetBufferOf helpers to reach the header.
	/// </summary>
	internal unsafe static BufferPtrB.Buffer* GetAbpBuffer(BufferPtrB* @this)
	{
		return (BufferPtrB.Buffer*)(*(long*)@this - 16L);
	}

	internal unsafe static void ZeroStubArray(OdDbStub** data, uint count)
	{
	}

	internal unsafe static void ReleaseRasterImageDesc(EntityRecord* @this)
	{
		aoff((OdGiRasterImageDesc*)@this);
	}

	internal unsafe static void ReleaseRawBlockL(void* p)
	{
		odrxFree(p);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AlwaysTrue4()
	{
		return true;
	}

	internal unsafe static void ZeroBytesB(byte* data, uint count)
	{
	}

	internal unsafe static void* PlacementNew(ulong size, void* _Where, ns.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* pointer, void* _Where, ns.__clr_placement_new_t tag)
	{
	}

	internal unsafe static void* AllocateBytes2(ulong _Bytes)
	{
		return @new(_Bytes);
	}

	internal unsafe static void NoOpContainerBase(std._Container_base0* container)
	{
	}

	internal unsafe static void NoOpContainerBaseB(std._Container_base0* container, std._Fake_allocator* _Al)
	{
	}

	internal unsafe static std._Fake_proxy_ptr_impl* ConstructFakeProxy(std._Fake_proxy_ptr_impl* @this, std._Fake_allocator* allocator, std._Container_base0* _Parent)
	{
		return @this;
	}

	internal unsafe static void NoOpFakeProxy(std._Fake_proxy_ptr_impl* proxy)
	{
	}

	/// <summary>
	/// The ANSI string stores a pointer 16 bytes past its data record, so the record is found by
	/// stepping back, unlike GetStringData.
	/// </summary>
	internal unsafe static OdStringDataA* GetStringDataA(OdAnsiString* @this)
	{
		return (OdStringDataA*)(*(long*)@this - 16L);
	}

	internal unsafe static OdRxObject* GetObjectFromPtr(OdBaseObjectPtr* @this)
	{
		return (OdRxObject*)(*(long*)@this);
	}

	/// <summary>
	/// A zero slot is the null state that ClearObjectPtr and TakeRxObject leave behind.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNullObjectPtr(OdBaseObjectPtr* @this)
	{
		return (*(long*)@this) == 0;
	}

	internal unsafe static OdRxObjectPtr* ResetRxObjectPtr(OdRxObjectPtr* @this)
	{
		*(long*)@this = 0L;
		return @this;
	}

	/// <summary>
	/// Writes pSource straight into the slot, like SetObjectPtr, with no call on the old pointer.
	/// </summary>
	internal unsafe static OdRxObjectPtr* SetRxObjectPtr(OdRxObjectPtr* @this, OdRxObject* pSource, OdRxObjMod mode)
	{
		*(long*)@this = (long)pSource;
		return @this;
	}

	internal unsafe static OdRxObject* TakeRxObject(OdRxObjectPtr* @this)
	{
		long num = (*(long*)@this);
		*(long*)@this = 0L;
		return (OdRxObject*)num;
	}

	/// <summary>
	/// Unlike SetRxObjectPtr, which writes the slot directly, assignment here is delegated to aaiv
	/// with the new source.
	/// </summary>
	internal unsafe static OdRxObjectPtr* AssignRxObjectPtr(OdRxObjectPtr* @this, OdRxObject* source)
	{
		aaiv(@this, source);
		return @this;
	}

	internal unsafe static OdRxObjectPtr* MoveRxObjectPtr(OdRxObjectPtr* @this, OdRxObjectPtr* pSource)
	{
		OdRxObject* num = (OdRxObject*)(*(long*)pSource);
		*(long*)pSource = 0L;
		*(long*)@this = (long)num;
		return @this;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AlwaysFalseFactory(ManagedFactoryBase* factory)
	{
		return false;
	}

	internal unsafe static void ReleaseRxModules(ManagedModuleBase.RxModules* @this)
	{
		acnv((std.bdz*)@this);
	}

	internal unsafe static OdDbStub* GetStubFromId(OdDbObjectId* @this)
	{
		return (OdDbStub*)(*(long*)@this);
	}

	/// <summary>
	/// Clears the whole word, channels included, then sets the method, giving channel values of
	/// zero under kByColor.
	/// </summary>
	internal unsafe static OdCmEntityColor* ResetEntityColor(OdCmEntityColor* @this)
	{
		*(int*)@this = 0;
		SetColorMethod((uint*)@this, OdCmEntityColor.ColorMethod.kByColor);
		return @this;
	}

	/// <summary>
	/// Sets the method, then packs the channels, which sets the method again inside SetColorRgbRaw.
	/// </summary>
	internal unsafe static OdCmEntityColor* SetEntityColorRgb(OdCmEntityColor* @this, byte red, byte green, byte blue)
	{
		SetColorMethod((uint*)@this, OdCmEntityColor.ColorMethod.kByColor);
		SetColorRgbRaw((uint*)@this, red, green, blue);
		return @this;
	}

	internal unsafe static void SetColorMethod(OdCmEntityColor* pRGBM, OdCmEntityColor.ColorMethod colorMethod)
	{
		SetColorMethod((uint*)pRGBM, colorMethod);
	}

	internal unsafe static void SetColorRgb(OdCmEntityColor* pRGBM, byte red, byte green, byte blue)
	{
		SetColorRgbRaw((uint*)pRGBM, red, green, blue);
	}

	/// <summary>
	/// Sets the method first, then rebuilds the word keeping only its top byte: the mask -16776961
	/// keeps the top and bottom bytes, and -256 then drops the bottom one. Red lands in bits 16 to
	/// 23, green in 8 to 15 and blue in 0 to 7, so red 0x12, green 0x34 and blue 0x56 give low 24
	/// bits of 0x123456.
	/// </summary>
	internal unsafe static void SetColorRgbRaw(uint* pRGBM, byte red, byte green, byte blue)
	{
		SetColorMethod(pRGBM, OdCmEntityColor.ColorMethod.kByColor);
		*(int*)pRGBM = (int)red << 16 | (int)green << 8 | (*(int*)pRGBM & -16776961) & -256 | blue;
	}

	/// <summary>
	/// Clears bits 16 to 23 with the mask -16711681, then ORs in the new red; the other bytes are
	/// kept and, unlike SetColorRgbRaw, the method is left unchanged.
	/// </summary>
	internal unsafe static void SetRedChannel(uint* pRGBM, byte red)
	{
		*(int*)pRGBM = *(int*)pRGBM & -16711681;
		*(int*)pRGBM = *(int*)pRGBM | (red << 16);
	}

	/// <summary>
	/// The mask -65281 clears only bits 8 to 15 before the new green is ORed in.
	/// </summary>
	internal unsafe static void SetGreenChannel(uint* pRGBM, byte green)
	{
		*(int*)pRGBM = *(int*)pRGBM & -65281;
		*(int*)pRGBM = *(int*)pRGBM | (green << 8);
	}

	/// <summary>
	/// The mask -256 clears only the low byte before the new blue is ORed in.
	/// </summary>
	internal unsafe static void SetBlueChannel(uint* pRGBM, byte blue)
	{
		*(int*)pRGBM = *(int*)pRGBM & -256;
		*(int*)pRGBM = *(int*)pRGBM | blue;
	}

	internal unsafe static void ReleaseRawBlockM(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void ReleaseRawBlockN(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void ReleaseRawBlockO(void* p)
	{
		odrxFree(p);
	}

	/// <summary>
	/// Reads the first double stored in the interval; no other field is consulted.
	/// </summary>
	internal unsafe static double GetIntervalValue(OdGeInterval* interval)
	{
		return *(double*)interval;
	}

	internal unsafe static void ReleaseRawBlockP(void* p)
	{
		odrxFree(p);
	}

	internal unsafe static void ReleaseMaterialTexture(OdGiMaterialTexture* @this)
	{
		aodu((OdRxObject*)@this);
	}

	/// <summary>
	/// The method is the first 32-bit field of the colour, so it is written here and read by
	/// GetMaterialColorMethod as a plain int.
	/// </summary>
	internal unsafe static void SetMaterialColorMethod(OdGiMaterialColor* @this, OdGiMaterialColor.Method method)
	{
		*(int*)@this = (int)method;
	}

	internal unsafe static OdGiMaterialColor.Method GetMaterialColorMethod(OdGiMaterialColor* @this)
	{
		return (OdGiMaterialColor.Method)(*(int*)@this);
	}

	internal unsafe static OdGiMaterialMap.Source GetMaterialMapSource(OdGiMaterialMap* @this)
	{
		return (OdGiMaterialMap.Source)(*(int*)@this);
	}

	/// <summary>
	/// The projection is likewise the first 32-bit field of the mapper and round-trips through
	/// GetMapperProjection as an int.
	/// </summary>
	internal unsafe static void SetMapperProjection(OdGiMapper* @this, OdGiMapper.Projection projection)
	{
		*(int*)@this = (int)projection;
	}

	internal unsafe static OdGiMapper.Projection GetMapperProjection(OdGiMapper* @this)
	{
		return (OdGiMapper.Projection)(*(int*)@this);
	}

	/// <summary>
	/// Passes the buffer header, 16 bytes before the stored data, to acmg, then deletes the 8-byte
	/// holder only if bit 0 of flags is set; B, C and D repeat this with aclf, ackp and acgz.
	/// </summary>
	internal unsafe static void* DeleteFromBlockA(EntityInsertStack* @this, uint flags)
	{
		acmg(*(long*)@this - 16L);
		if ((flags & 1) != 0)
		{
			delete(@this, 8uL);
		}
		return @this;
	}

	internal unsafe static void* DeleteFromBlockB(Block23* @this, uint flags)
	{
		aclf(*(long*)@this - 16L);
		if ((flags & 1) != 0)
		{
			delete(@this, 8uL);
		}
		return @this;
	}

	internal unsafe static void* DeleteFromBlockC(Block03* @this, uint flags)
	{
		ackp(*(long*)@this - 16L);
		if ((flags & 1) != 0)
		{
			delete(@this, 8uL);
		}
		return @this;
	}

	/// <summary>
	/// Copies the type pointer held in the first 8 bytes before calling aaoi with false, so
	/// GetRxValueType already reports the source's type while aaoi runs.
	/// </summary>
	[SpecialName]
	internal unsafe static OdRxValue* AssignRxValue(OdRxValue* @this, OdRxValue* rhs)
	{
		*(long*)@this = (*(long*)rhs);
		aaoi(@this, rhs, false);
		return @this;
	}

	internal unsafe static OdRxValueType* GetRxValueType(OdRxValue* @this)
	{
		return (OdRxValueType*)(*(long*)@this);
	}

	internal unsafe static void ReleaseAzo(std.ajo* @this)
	{
		abtx((std.azo*)@this);
	}

	/// <summary>
	/// The three editor exception assignments each copy through aocr on the OdError base, the same
	/// way AssignInvalidIndexError does.
	/// </summary>
	[SpecialName]
	internal unsafe static OdEdOtherInput* AssignEdOtherInput(OdEdOtherInput* @this, OdEdOtherInput* source)
	{
		aocr((OdError*)@this, (OdError*)source);
		return @this;
	}

	[SpecialName]
	internal unsafe static OdEdCancel* AssignEdCancel(OdEdCancel* @this, OdEdCancel* source)
	{
		aocr((OdError*)@this, (OdError*)source);
		return @this;
	}

	[SpecialName]
	internal unsafe static OdEdException* AssignEdException(OdEdException* @this, OdEdException* source)
	{
		aocr((OdError*)@this, (OdError*)source);
		return @this;
	}

	internal unsafe static void ReleaseEdCancel(OdEdCancel* @this)
	{
		aoev((OdError*)@this);
	}

	internal unsafe static void ReleaseEdException(OdEdException* @this)
	{
		aoev((OdError*)@this);
	}

	internal unsafe static void* DeleteFromBlockD(NativeRecord42* @this, uint flags)
	{
		acgz(*(long*)@this - 16L);
		if ((flags & 1) != 0)
		{
			delete(@this, 8uL);
		}
		return @this;
	}

	internal unsafe static void ReleaseTypedValueConverter(TypedValueConverter* @this)
	{
		aodu((OdRxObject*)@this);
	}

	/// <summary>
	/// Runs aodu first, then frees only when bit 0 is set: with bit 2 clear the memory goes back
	/// through odrxFree, with bit 2 set it is deleted as a 16-byte object. Flags 1 use odrxFree,
	/// flags 5 use delete, and flags 0 or 4 free nothing.
	/// </summary>
	internal unsafe static void* DeleteTypedValueConverter(TypedValueConverter* @this, uint flags)
	{
		aodu((OdRxObject*)@this);
		if ((flags & 1) != 0)
		{
			if ((flags & 4) == 0)
			{
				odrxFree(@this);
			}
			else
			{
				delete(@this, 16uL);
			}
		}
		return @this;
	}

	/// <summary>
	/// The module object is built once and cached in fdm: the first call passes the value held in
	/// hModule to abph and clears that slot. Later calls return the cached pointer without reading
	/// or clearing hModule.
	/// </summary>
	internal unsafe static OdRxModule* odrxCreateModuleObject(HINSTANCE__** hModule)
	{
		if (fdm == null)
		{
			fdm = (OdRxModule*)abph(*(long*)hModule);
			*(long*)hModule = 0L;
		}
		return fdm;
	}

	/// <summary>
	/// Writes four fixed values into the caller's integers whatever they held before, so all four
	/// pointers must be writable.
	/// </summary>
	internal unsafe static void odrxGetAPIVersion(int* nMajorVersion, int* nMinorVersion, int* nMajorBuildVersion, int* nMinorBuildVersion)
	{
		*nMajorVersion = 26;
		*nMinorVersion = 12;
		*nMajorBuildVersion = 0;
		*nMinorBuildVersion = 0;
	}

	/// <summary>
	/// Only forgets the cached pointer and makes no release call; the next odrxCreateModuleObject
	/// builds a new object from whatever hModule then holds.
	/// </summary>
	internal unsafe static void deleteModuleObject()
	{
		fdm = null;
	}

	/// <summary>
	/// Runs aajj on the module viewed as its ManagedModuleBase first, then the six setup routines
	/// in a fixed order.
	/// </summary>
	internal unsafe static void InitializeModules(OdMgModule* @this)
	{
		aajj((ManagedModuleBase*)@this);
		akxc();
		aiwg();
		alkr();
		alkl();
		alkx();
		aczk();
	}

	/// <summary>
	/// Allocates 32 bytes and builds the wrapper in place through aclx, passing bOwner on. The flag
	/// is set only after construction returns, so if aclx throws, the finally block deletes the raw
	/// block and the exception continues. A null allocation yields null without calling aclx.
	/// </summary>
	internal unsafe static NativeObjectBase* CreateSurfaceObject(OdGeSurface* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
	{
		NativeRecord28* ptr = (NativeRecord28*)@new(32uL);
		bool flag = false;
		NativeRecord28* result;
		try
		{
			if (ptr != null)
			{
				result = aclx(ptr, pT, bOwner);
				flag = true;
				return (NativeObjectBase*)result;
			}
			result = null;
			flag = true;
			return (NativeObjectBase*)result;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 32uL);
			}
		}
	}

	/// <summary>
	/// Uses the same allocate, construct or delete pattern with aclr, but returns the wrapper as an
	/// nint, which is zero when the allocation was null.
	/// </summary>
	internal unsafe static nint CreateLine3dHandle(OdGeLine3d* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
	{
		OpaqueRecord32AE* ptr = (OpaqueRecord32AE*)@new(32uL);
		bool flag = false;
		OpaqueRecord32AE* ptr2;
		try
		{
			if (ptr != null)
			{
				ptr2 = aclr(ptr, pT, bOwner);
				flag = true;
			}
			else
			{
				ptr2 = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 32uL);
			}
		}
		return new IntPtr((void*)ptr2);
	}

	/// <summary>
	/// Same pattern for a line segment, constructed through acln and returned as an nint.
	/// </summary>
	internal unsafe static nint CreateLineSeg3dHandle(OdGeLineSeg3d* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
	{
		NativeRecord02* ptr = (NativeRecord02*)@new(32uL);
		bool flag = false;
		NativeRecord02* ptr2;
		try
		{
			if (ptr != null)
			{
				ptr2 = acln(ptr, pT, bOwner);
				flag = true;
			}
			else
			{
				ptr2 = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 32uL);
			}
		}
		return new IntPtr((void*)ptr2);
	}

	/// <summary>
	/// Same pattern for a plane, constructed through acli; a throwing constructor leaves no 32-byte
	/// block behind.
	/// </summary>
	internal unsafe static nint CreatePlaneHandle(OdGePlane* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
	{
		NativeRecord12* ptr = (NativeRecord12*)@new(32uL);
		bool flag = false;
		NativeRecord12* ptr2;
		try
		{
			if (ptr != null)
			{
				ptr2 = acli(ptr, pT, bOwner);
				flag = true;
			}
			else
			{
				ptr2 = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 32uL);
			}
		}
		return new IntPtr((void*)ptr2);
	}

	/// <summary>
	/// Forwards the insertion position and the point range from first to last to acgc unchanged.
	/// </summary>
	internal unsafe static void InsertCurvePoints(Block03* @this, OdGePoint2d* before, OdGePoint2d* first, OdGePoint2d* last)
	{
		acgc(@this, before, first, last);
	}

	/// <summary>
	/// Same pattern for a circular arc, constructed through acjm and returned as an nint that is
	/// zero on a null allocation.
	/// </summary>
	internal unsafe static nint CreateCircArc2dHandle(OdGeCircArc2d* pT, [MarshalAs(UnmanagedType.U1)] bool bOwner)
	{
		OpaqueRecord32F* ptr = (OpaqueRecord32F*)@new(32uL);
		bool flag = false;
		OpaqueRecord32F* ptr2;
		try
		{
			if (ptr != null)
			{
				ptr2 = acjm(ptr, pT, bOwner);
				flag = true;
			}
			else
			{
				ptr2 = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, 32uL);
			}
		}
		return new IntPtr((void*)ptr2);
	}
}
