/*
 * Holds one BraratiaToolPaletteReactor pointer; MoveFrom transfers it to target and nulls source,
 * so only one holder keeps it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
unsafe struct OwnedPointer
{
	private BraratiaToolPaletteReactor* pointer;

	[SpecialName]
	public static void MoveFrom(OwnedPointer* target, OwnedPointer* source)
	{
		// A null target returns early and leaves source untouched.
		if (target != null) {
			BraratiaToolPaletteReactor* right = source->pointer;
			source->pointer = null;
			target->pointer = right;
		}
	}
}
