/*
 * Declares a 16-byte value type with one named field, sized for a native progress meter.
 */
using System.Runtime.InteropServices;

namespace Teigha.Runtime
{
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal struct OdMgProgressMeter
  {
    private long _native;
  }
}
