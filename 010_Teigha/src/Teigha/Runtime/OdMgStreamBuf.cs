/*
 * Declares a 24-byte value type with one named field, sized for a native stream buffer.
 */
using System.Runtime.InteropServices;

namespace Teigha.Runtime
{
  [StructLayout(LayoutKind.Sequential, Size = 24)]
  internal struct OdMgStreamBuf
  {
    private long _native;
  }
}
