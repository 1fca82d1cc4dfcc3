/*
 * Wraps a native line entity as a Curve and derives its length, direction vector and planar angle
 * from the start and end points.
 */
using System;
using System.ComponentModel;
using Teigha.ComponentModel;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbLine")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Line>))]
  public partial class Line : Curve
  {
    protected internal Line(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe OdDbLine* GetImpObj()
    {
      var rv = (OdDbLine*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return rv;
    }

    public double Length
    {
      [Category("Geometry")]
      get
      {
        // Straight-line distance between the endpoints; for example, (0,0,0) to (3,4,0) gives 5.
        var result = StartPoint.DistanceTo(EndPoint);
        GC.KeepAlive(this);
        return result;
      }
    }

    public Vector3d Delta
    {
      [Category("Geometry")]
      get
      {
        // Points from start to end, so the example above gives (3,4,0).
        var vector = EndPoint - StartPoint;
        GC.KeepAlive(this);
        return vector;
      }
    }

    public double Angle
    {
      [Category("Geometry")]
      get
      {
        // Drops Z and measures only the XY projection; (3,4) gives about 0.927 radians.
        var angle = new Vector2d(Delta.X, Delta.Y).Angle;
        GC.KeepAlive(this);
        return angle;
      }
    }
  }
}
