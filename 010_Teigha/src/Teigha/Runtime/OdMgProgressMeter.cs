using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.Runtime
{
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal struct OdMgProgressMeter
  {
    private long _native;
  }
}
