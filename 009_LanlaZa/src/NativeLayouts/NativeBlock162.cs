/*
 * A 16-byte native layout whose Release passes the block to Module1.eky as a NativeBuffer pointer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NativeLayouts {
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	unsafe struct NativeBlock162
	{
		private long storage;

		[SpecialName]
		public static void Release(NativeBlock162* block)
		{
			Module1.eky((NativeBuffer*)block);
		}
	}
}
