/*
 * A polyline's vertices: their number and a vertex as a 3D point, each read from the native
 * polyline through a Module1 call.
 */
using System;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public partial class Polyline
  {
    public unsafe int NumberOfVertices
    {
      get
      {
        int ret = Module1.DbPolylineNumVerts(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe Point3d GetPoint3dAt(int value)
    {
      Point3d ret = Module1.DbPolylineGetPoint3dAt(GetImpObj(), value);
      GC.KeepAlive(this);
      return ret;
    }
  }
}
