/*
 * A new solid, a box or a frustum made in it, its interference with another solid and a boolean
 * operation with one, each through a Module1 call; and slicing a solid with a plane or a surface:
 * the part on the positive side stays in this solid; when asked, the other part is returned as a
 * new solid.
 */
using System;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public enum BooleanOperationType
  {
    BoolIntersect = 1,
  }

  public partial class Solid3d
  {
    public unsafe Solid3d()
      : this(new IntPtr(Module1.Db3dSolidNew()), true)
    {
    }

    public unsafe void CreateBox(double xLen, double yLen, double zLen)
    {
      Interop.Check(Module1.Db3dSolidCreateBox(GetImpObj(), xLen, yLen, zLen));
      GC.KeepAlive(this);
    }

    public unsafe void CreateFrustum(double height, double xRadius, double yRadius, double topXRadius)
    {
      Interop.Check(Module1.Db3dSolidCreateFrustum(GetImpObj(), height, xRadius, yRadius, topXRadius));
      GC.KeepAlive(this);
    }

    public unsafe bool CheckInterference(Solid3d otherSolid)
    {
      bool ret = Module1.Db3dSolidCheckInterference(GetImpObj(), otherSolid.GetImpObj());
      GC.KeepAlive(this);
      GC.KeepAlive(otherSolid);
      return ret;
    }

    public unsafe void BooleanOperation(BooleanOperationType operation, Solid3d solid)
    {
      Interop.Check(Module1.Db3dSolidBooleanOper(GetImpObj(), operation, solid.GetImpObj()));
      GC.KeepAlive(this);
      GC.KeepAlive(solid);
    }

    public virtual unsafe Solid3d Slice(Plane plane, bool getNegHalfToo)
    {
      IntPtr other = Module1.DbSolid3dSliceByPlane(GetImpObj(), plane.UnmanagedObject, getNegHalfToo);
      GC.KeepAlive(this);
      GC.KeepAlive(plane);
      return other == IntPtr.Zero ? null : (Solid3d)Teigha.Runtime.RXObject.Create(other, true);
    }

    public virtual unsafe Solid3d Slice(Surface surface, bool getNegHalfToo)
    {
      IntPtr other = Module1.DbSolid3dSliceBySurface(GetImpObj(), surface.UnmanagedObject, getNegHalfToo);
      GC.KeepAlive(this);
      GC.KeepAlive(surface);
      return other == IntPtr.Zero ? null : (Solid3d)Teigha.Runtime.RXObject.Create(other, true);
    }
  }
}
