/*
 * Wraps a native 2D line as a LinearEntity2d; Create and the internal constructor both wrap an
 * existing native pointer without allocating anything.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeLine2d")]
  public sealed class Line2d : LinearEntity2d
  {
    internal Line2d(System.IntPtr unmanagedPointer) : base(unmanagedPointer)
    {
    }

    unsafe internal OpaqueRecord32AD* GetImpStoragePtr()
    {
      var rv = (OpaqueRecord32AD*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return rv;
    }

    unsafe public static Line2d Create(NativeObjectBase* unmanagedPointer)
    {
      return new Line2d(new System.IntPtr(unmanagedPointer));
    }
  }
}
