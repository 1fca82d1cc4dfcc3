/*
 * The geometry half of Xline: its base point and unit direction, read from the native xline.
 */
using System;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public partial class Xline
  {
    public unsafe Point3d BasePoint
    {
      get
      {
        Point3d ret = Module1.DbXlineBasePoint(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbXlineSetBasePoint(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe Vector3d UnitDir
    {
      get
      {
        Vector3d ret = Module1.DbXlineUnitDir(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbXlineSetUnitDir(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
  }
}
