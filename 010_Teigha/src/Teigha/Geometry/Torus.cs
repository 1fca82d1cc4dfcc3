/*
 * Managed wrapper for a native torus surface. Create is the only way to wrap a raw native pointer
 * into one. The single-argument IntersectWith calls the tolerance-taking overload with
 * Tolerance.Global.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeTorus")]
  public sealed partial class Torus : Surface
  {
    internal unsafe NativeRecord30* GetImpStoragePtr()
    {
      IntPtr x = UnmanagedObject;
      NativeRecord30* pReturnValue = (NativeRecord30*)x.ToPointer();
      GC.KeepAlive(this);
      return pReturnValue;
    }

    private Torus(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    public static unsafe Torus Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr raw = new IntPtr(unmanagedPointer);
      return new Torus(raw);
    }

    public Point3d[] IntersectWith(LinearEntity3d linearEntity)
    {
      // Reads the current global tolerance at call time, so later changes to it affect this
      // result.
      Tolerance tol = Tolerance.Global;
      Point3d[] res = IntersectWith(linearEntity, tol);
      GC.KeepAlive(this);
      return res;
    }
  }  // class Torus
}
