/*
 * Mirrors a 24-byte native block and passes its address, cast to an OdString pointer, to
 * Module1.aoco.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TD_DWF_EXPORT;

[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
internal struct ImageResource
{
	private long _data;

	[SpecialName]
	public unsafe static void ReleaseString(ImageResource* resource)
	{
		global::Module1.aoco((OdString*)resource);
	}
}
