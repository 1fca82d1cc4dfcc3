/*
 * A new view, its centre point, width and height. Each forwards to the native view through a
 * Module1 call.
 */
using System;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public partial class ViewTableRecord
  {
    public unsafe ViewTableRecord()
      : this(new IntPtr(Module1.DbViewTableRecordNew()), true)
    {
    }

    public unsafe Point2d CenterPoint
    {
      get
      {
        Point2d ret = Module1.DbViewTableRecordCenterPoint(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbViewTableRecordSetCenterPoint(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Width
    {
      get
      {
        double ret = Module1.DbViewTableRecordWidth(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbViewTableRecordSetWidth(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Height
    {
      get
      {
        double ret = Module1.DbViewTableRecordHeight(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbViewTableRecordSetHeight(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
  }
}
