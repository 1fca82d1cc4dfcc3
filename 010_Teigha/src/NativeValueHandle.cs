/*
 * An 8-byte native handle layout whose release passes the handle pointer itself to Module1.akwo.
 */
using System.Runtime.InteropServices;

#pragma warning disable 1591

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeValueHandle
{
  private long m_data;

  public static unsafe void ReleaseHandle(NativeValueHandle* handle)
  {
    Module1.akwo(handle);
  }
}
