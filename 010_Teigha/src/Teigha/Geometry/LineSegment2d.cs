/*
 * Wraps a native 2D line segment, built through Create over an existing pointer, and adds a
 * segment-length overload that uses the global tolerance.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeLineSeg2d")]
  public sealed partial class LineSegment2d : LinearEntity2d
  {
    unsafe internal NativeRecord01* GetImpStoragePtr()
    {
      var rv = (NativeRecord01*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return rv;
    }

    private LineSegment2d(System.IntPtr unmanagedPointer) : base(unmanagedPointer) { }

    unsafe public static LineSegment2d Create(NativeObjectBase* unmanagedPointer)
    {
      return new LineSegment2d(new System.IntPtr(unmanagedPointer));
    }

    public double GetSegmentLength(double fromParameter, double toParameter)
    {
      // Forwards to the tolerance-taking overload with Tolerance.Global, read fresh on each call.
      var tol = Tolerance.Global;
      var rv = GetSegmentLength(fromParameter, toParameter, tol);
      GC.KeepAlive(this);
      return rv;
    }
  }
}
