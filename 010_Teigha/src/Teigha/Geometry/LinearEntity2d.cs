/*
 * Abstract base for 2D linear entity wrappers, between Curve2d and Line2d or LineSegment2d; only
 * derived types in this assembly construct it, and GetImpStoragePtr returns the native storage as
 * NativeRecord03.
 */
using System;
using System.Runtime.InteropServices;
using Teigha;
using Teigha.Runtime;
using UnmanagedType = System.Runtime.InteropServices.UnmanagedType;

namespace Teigha.Geometry
{
  [Wrapper("OdGeLinearEntity2d")]
  public abstract class LinearEntity2d : Curve2d
  {
    unsafe internal NativeRecord03* GetImpStoragePtr()
    {
      var rv = (NativeRecord03*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return rv;
    }

    private protected LinearEntity2d(System.IntPtr unmanagedPointer) : base(unmanagedPointer)
    {
    }
  }
}
