/*
 * Value type holding a drawable descriptor: three raw pointers plus two flag words. Both flag
 * words can be read, but their setters accept only the value already stored and throw otherwise.
 * Individual bits of nDrawableDescFlags are changed through the six Marked properties, each of
 * which tests, sets or clears exactly one bit and leaves the others alone.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
  public struct DrawableDesc
  {
    internal IntPtr pParent;
    internal IntPtr persistId;
    internal IntPtr pTransientDrawable;
    internal uint nDrawableFlags;
    internal uint nDrawableDescFlags;

    public IntPtr PersistId { get { return persistId; } }

    public uint DrawableFlags
    {
      get
      {
        return nDrawableFlags;
      }
      // Assignment is allowed only as a no-op: any value that differs from the stored flags throws
      // Teigha.Runtime.Exception, so the whole word cannot be replaced here.
      set
      {
        if (value != nDrawableFlags)
        {
          throw new Teigha.Runtime.Exception();
        }
      }
    }

    public uint DrawableDescFlags
    {
      get
      {
        return nDrawableDescFlags;
      }
      // Same guard as DrawableFlags; change these bits one at a time through the Marked properties
      // instead.
      set
      {
        if (value != nDrawableDescFlags)
        {
          throw new Teigha.Runtime.Exception();
        }
      }
    }

    /// <summary>
    /// Because DrawableDesc is a struct, setting a Marked property on a copy, such as one returned
    /// by a property, changes only that copy.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool MarkedToSkip
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Bit 0, mask 0x1; for example, flags 0x5 give true here but false for MarkedBySelection.
        return (nDrawableDescFlags & 0x1U) != 0;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        // True ORs the bit in and false ANDs with its complement, so other bits survive; for
        // example, 0x3 set to false becomes 0x2.
        if (value)
        {
          nDrawableDescFlags |= 0x1U;
        }
        else
        {
          nDrawableDescFlags &= ~0x1U;
        }
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool MarkedBySelection
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Bit 1, mask 0x2: the shift moves it to position 0 before masking, so flags 0x6 give (0x6
        // >> 1) & 1 = 1, which is true.
        return (nDrawableDescFlags >> 1 & 0x1U) != 0;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        if (value)
        {
          nDrawableDescFlags |= 0x2U;
        }
        else
        {
          nDrawableDescFlags &= ~0x2U;
        }
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool MarkedBySubSelection
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Bit 2, mask 0x4.
        return (nDrawableDescFlags >> 2 & 0x1U) != 0;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        if (value)
        {
          nDrawableDescFlags |= 0x4U;
        }
        else
        {
          nDrawableDescFlags &= ~0x4U;
        }
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool MarkedByGeometry
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Bit 3, mask 0x8.
        return (nDrawableDescFlags >> 3 & 0x1U) != 0;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        if (value)
        {
          nDrawableDescFlags |= 0x8U;
        }
        else
        {
          nDrawableDescFlags &= ~0x8U;
        }
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool MarkedBySubGeometry
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Bit 4, mask 0x10.
        return (nDrawableDescFlags >> 4 & 0x1U) != 0;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        if (value)
        {
          nDrawableDescFlags |= 0x10U;
        }
        else
        {
          nDrawableDescFlags &= ~0x10U;
        }
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool MarkedToBreak

    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Bit 5, mask 0x20; for example, flags 0x21 give true here and for MarkedToSkip.
        return (nDrawableDescFlags >> 5 & 0x1U) != 0;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        if (value)
        {
          nDrawableDescFlags |= 0x20U;
        }
        else
        {
          nDrawableDescFlags &= ~0x20U;
        }
      }
    }
  }
}
