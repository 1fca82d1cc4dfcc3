/*
 * Abstract base for 2D curve wrappers; its private protected constructor limits subclassing to
 * derived types in this assembly, and GetImpStoragePtr exposes the native storage typed as
 * OpaqueRecord32N.
 */
using System;
using System.Runtime.InteropServices;
using Teigha;
using Teigha.Runtime;
using UnmanagedType = System.Runtime.InteropServices.UnmanagedType;

namespace Teigha.Geometry
{
  [Wrapper("OdGeCurve2d")]
  public abstract class Curve2d : Entity2d
  {
    unsafe internal OpaqueRecord32N* GetImpStoragePtr()
    {
      var rv = (OpaqueRecord32N*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return rv;
    }

    private protected Curve2d(System.IntPtr unmanagedPointer) : base(unmanagedPointer)
    {
    }
  }
}
