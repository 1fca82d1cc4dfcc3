/*
 * Holds one 64-bit native pointer. MoveAssign hands that pointer to the target and zeroes the
 * source.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using vc.cppcli;
using vc.cppcli.attributes.md;

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct NativeHandle2
{
	private long _pointer;

	[SpecialName]
	public unsafe static void MoveAssign(NativeHandle2* pThis, NativeHandle2* rhs)
	{
		if (pThis != null)
		{
			// Reading rhs before clearing it lets pThis and rhs be the same handle.
			long nativeValue = *(long*)rhs;
			*(long*)rhs = 0L;
			*(long*)pThis = nativeValue;
		}
	}
}
