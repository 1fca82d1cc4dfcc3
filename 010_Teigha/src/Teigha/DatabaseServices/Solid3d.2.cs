/*
 * Slicing a solid with a plane or a surface: the part on the positive side stays in this solid;
 * when asked, the other part is returned as a new solid.
 */
using System;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public partial class Solid3d
  {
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
