/*
 * A 64-byte native layout whose Destroy hands the block's address to Module1.ekw as a NativeObject
 * pointer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NativeLayouts {
	[StructLayout(LayoutKind.Sequential, Size = 64)]
	[UnsafeValueType]
	[NativeCppClass]
	unsafe struct NativeBlock64
	{
		private long storage;

		[SpecialName]
		public static void Destroy(NativeBlock64* block)
		{
			Module1.ekw((NativeObject*)block);
		}
	}
}
