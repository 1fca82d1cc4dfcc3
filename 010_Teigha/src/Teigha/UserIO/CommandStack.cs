/*
 * Declares the command event handler signature and a 32-byte value type sized for a command stack
 * reactor.
 */
using Teigha.Runtime;

using LanlaZa.EditorInput;
namespace Teigha.UserIO
{
  using System;
  using System.Runtime.InteropServices;

  public delegate void CommandEventHandler(Object sender, CommandEventArgs e);

  [StructLayout(LayoutKind.Sequential, Size = 32)]
  internal struct CommandStackReactor
  {
    private long _native;
  }
}
