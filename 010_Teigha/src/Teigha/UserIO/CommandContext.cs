using Teigha.Runtime;

namespace Teigha.UserIO
{
  using System.Runtime.InteropServices;
  using Teigha.Core;

  [StructLayout(LayoutKind.Sequential, Size = 40)]
  internal struct CommandContext
  {
    private long _native;
  }
}
