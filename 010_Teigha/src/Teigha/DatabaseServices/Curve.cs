/*
 * Base class of the curve entities (lines, arcs, circles, polylines, splines, ...).
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.ComponentModel;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbCurve")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Curve>))]
  public abstract class Curve : Entity
  {
    protected internal Curve(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe new OdDbCurve* GetImpObj()
    {
      void* ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbCurve*)ret;
    }

    public virtual unsafe Point3d StartPoint
    {
      get
      {
        Point3d ret = Module1.DbCurveStartPoint(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbCurveSetStartPoint(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public virtual unsafe Point3d EndPoint
    {
      get
      {
        Point3d ret = Module1.DbCurveEndPoint(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbCurveSetEndPoint(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public virtual unsafe bool Closed
    {
      get
      {
        bool ret = Module1.DbCurveIsClosed(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public virtual unsafe double Area
    {
      get
      {
        double ret = Module1.DbCurveArea(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public virtual unsafe DBObjectCollection GetOffsetCurves(double offsetDist)
    {
      DBObjectCollection ret = new DBObjectCollection();
      Interop.Check(Module1.DbCurveGetOffsetCurves(GetImpObj(), offsetDist, ret.GetImpObj()));
      GC.KeepAlive(this);
      return ret;
    }
  }
}
