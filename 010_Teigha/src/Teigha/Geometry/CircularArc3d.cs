/*
 * Wraps a native 3D circular arc and supplies overloads that omit the tolerance, for closest
 * points, tangents, intersections, containment and projected intersection. Each reads
 * Tolerance.Global, forwards to the matching overload that takes a tolerance, then keeps the
 * wrapper alive. Create wraps an existing native pointer without allocating.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeCircArc3d")]
  public sealed partial class CircularArc3d : Curve3d
  {
    unsafe internal OpaqueRecord32G* GetImpStoragePtr()
    {
      var rv = (OpaqueRecord32G*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return rv;
    }

    private CircularArc3d(System.IntPtr unmanagedPointer) : base(unmanagedPointer) { }

    unsafe public static CircularArc3d Create(NativeObjectBase* unmanagedPointer)
    {
      return new CircularArc3d(new System.IntPtr(unmanagedPointer));
    }

    public Point3d[] ClosestPointToPlane(PlanarEntity plane)
    {
      // Tolerance.Global is read on every call rather than cached, so a change to it applies to
      // the next call.
      var tol = Tolerance.Global;
      var rv = ClosestPointToPlane(plane, tol);
      GC.KeepAlive(this);
      return rv;
    }

    public Line3d GetTangent(Point3d pointValue)
    {
      var tol = Tolerance.Global;
      var rv = GetTangent(pointValue, tol);
      GC.KeepAlive(this);
      return rv;
    }

    public Point3d[] IntersectWith(PlanarEntity plane)
    {
      var tol = Tolerance.Global;
      var rv = IntersectWith(plane, tol);
      GC.KeepAlive(this);
      return rv;
    }

    public Point3d[] IntersectWith(LinearEntity3d line)
    {
      var tol = Tolerance.Global;
      var rv = IntersectWith(line, tol);
      GC.KeepAlive(this);
      return rv;
    }

    public Point3d[] IntersectWith(CircularArc3d arc)
    {
      var tol = Tolerance.Global;
      var rv = IntersectWith(arc, tol);
      // GC.KeepAlive follows the call, so the wrapper stays reachable until the forwarded work
      // finishes.
      GC.KeepAlive(this);
      return rv;
    }

    public bool IsInside(Point3d pointValue)
    {
      var tol = Tolerance.Global;
      var rv = IsInside(pointValue, tol);
      GC.KeepAlive(this);
      return rv;
    }

    public Point3d[] ProjectedIntersectWith(LinearEntity3d line,
      Vector3d projectionDirection)
    {
      var tol = Tolerance.Global;
      // projectionDirection is passed through unchanged; only the tolerance is supplied here.
      var rv = ProjectedIntersectWith(line, projectionDirection, tol);
      GC.KeepAlive(this);
      return rv;
    }
  }
}
