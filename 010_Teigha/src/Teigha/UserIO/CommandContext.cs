/*
 * Declares a 40-byte value type with one named field, sized for a command context.
 */
using Teigha.Runtime;

using LanlaZa.EditorInput;
namespace Teigha.UserIO
{
  using System.Runtime.InteropServices;

  [StructLayout(LayoutKind.Sequential, Size = 40)]
  internal struct CommandContext
  {
    private long _native;
  }
}
