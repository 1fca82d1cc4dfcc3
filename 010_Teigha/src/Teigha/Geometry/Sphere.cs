/*
 * Managed wrapper for a native sphere surface. Instances come only from Create, which wraps a raw
 * native pointer. The parameterless IsClosed and the single-argument IntersectWith call their
 * tolerance-taking overloads with Tolerance.Global.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeSphere")]
  public sealed partial class Sphere : Surface
  {
    internal unsafe NativeRecord24* GetImpStoragePtr()
    {
      IntPtr x = UnmanagedObject;
      NativeRecord24* pReturnValue = (NativeRecord24*)x.ToPointer();
      GC.KeepAlive(this);
      return pReturnValue;
    }

    /// <summary>
    /// Private; Create is the only way to build a Sphere.
    /// </summary>
    private Sphere(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }

    public static unsafe Sphere Create(NativeObjectBase* unmanagedPointer)
    {
      IntPtr raw = new IntPtr(unmanagedPointer);
      return new Sphere(raw);
    }

    public System.Boolean IsClosed()
    {
      // Uses the global tolerance, so a change to Tolerance.Global changes this result.
      Tolerance tol = Tolerance.Global;
      bool res = IsClosed(tol);
      GC.KeepAlive(this);
      return res;
    }

    public Point3d[] IntersectWith(LinearEntity3d linearEntity)
    {
      Tolerance tol = Tolerance.Global;
      Point3d[] res = IntersectWith(linearEntity, tol);
      GC.KeepAlive(this);
      return res;
    }
  }  // class Sphere
}
