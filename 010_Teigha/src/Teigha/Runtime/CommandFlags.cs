using System;

namespace Teigha.Runtime
{
  //
  // Summary:
  //     How the host runs a command: the kind of command in the low bits, options above.
  [Flags]
  public enum CommandFlags
  {
    Modal = 0,
    Transparent = 1,
    UsePickSet = 2,
    Defun = 0x10000,
  }
}
