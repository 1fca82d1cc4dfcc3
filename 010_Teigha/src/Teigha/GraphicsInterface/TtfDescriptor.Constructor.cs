/*
 * A new, empty TrueType font descriptor owned by this wrapper.
 */
using System;

namespace Teigha.GraphicsInterface
{
  public partial class TtfDescriptor
  {
    public unsafe TtfDescriptor()
      : this(new IntPtr(Module1.GiTtfDescriptorNew()), true)
    {
    }
  }
}
