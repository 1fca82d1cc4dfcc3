/*
 * An 8-byte sequential struct holding a native handle; ReleaseNative passes a pointer to it on to
 * Module1.ReleaseHandle.
 */
using System.Runtime.InteropServices;

namespace ATL
{
#pragma warning disable 1591
	[StructLayout(LayoutKind.Sequential, Size=8)]
	internal struct NativeHandle
	{
		private long m_handle;

		unsafe public static void ReleaseNative(NativeHandle* handle)
		{
			Module1.ReleaseHandle(handle);
		}
	}
#pragma warning restore 1591
}
