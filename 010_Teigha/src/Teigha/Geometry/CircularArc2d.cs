/*
 * Wraps a native 2D circular arc and adds overloads without a tolerance argument, which forward to
 * their tolerance-taking counterparts using Tolerance.Global. Instances come from Create, which
 * wraps an existing native pointer.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeCircArc2d")]
  public sealed partial class CircularArc2d : Curve2d
  {
    unsafe internal OpaqueRecord32F* GetImpStoragePtr()
    {
      var rv = (OpaqueRecord32F*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return rv;
    }

    private CircularArc2d(System.IntPtr unmanagedPointer) : base(unmanagedPointer) { }

    unsafe public static CircularArc2d Create(NativeObjectBase* unmanagedPointer)
    {
      // Wraps the given pointer directly; nothing is allocated here.
      return new CircularArc2d(new System.IntPtr(unmanagedPointer));
    }

    public Line2d GetTangent(Point2d point)
    {
      // Read at call time, so later changes to the global tolerance affect subsequent calls.
      var tol = Tolerance.Global;
      var rv = GetTangent(point, tol);
      GC.KeepAlive(this);
      return rv;
    }

    public Point2d[] IntersectWith(LinearEntity2d line)
    {
      var tol = Tolerance.Global;
      var rv = IntersectWith(line, tol);
      GC.KeepAlive(this);
      return rv;
    }

    public Point2d[] IntersectWith(CircularArc2d arc)
    {
      var tol = Tolerance.Global;
      var rv = IntersectWith(arc, tol);
      GC.KeepAlive(this);
      return rv;
    }

    public bool IsInside(Point2d point)
    {
      var tol = Tolerance.Global;
      var rv = IsInside(point, tol);
      GC.KeepAlive(this);
      return rv;
    }
  }
}
