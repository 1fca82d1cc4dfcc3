/*
 * Abstract 3d curve classes of the geometry library: Curve3d, LinearEntity3d and the unbounded
 * Line3d. Like the other Entity3d classes they hold one native geometry object.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGeCurve3d")]
  public abstract class Curve3d : Entity3d
  {
    private protected Curve3d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }
  }

  [Wrapper("OdGeLinearEnt3d")]
  public abstract class LinearEntity3d : Curve3d
  {
    private protected LinearEntity3d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }
  }

  [Wrapper("OdGeLine3d")]
  public sealed class Line3d : LinearEntity3d
  {
    internal Line3d(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }
  }

  [Wrapper("OdGePlane")]
  public sealed class Plane : PlanarEntity
  {
    internal Plane(IntPtr unmanagedPointer)
      : base(unmanagedPointer)
    {
    }
  }
}
