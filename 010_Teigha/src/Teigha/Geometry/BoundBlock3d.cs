/*
 * Geometry library classes that other wrappers pass around: a 3d bounding block and a point on a
 * surface. Like the other Entity3d classes they hold one native geometry object.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeBoundBlock3d")]
  public sealed class BoundBlock3d : Entity3d
  {
    internal BoundBlock3d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }
  }

  [Wrapper("OdGePointOnSurface")]
  public sealed class PointOnSurface : Entity3d
  {
    internal PointOnSurface(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }
  }
}
