/*
 * A circle entity: a center, a normal and a radius.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.ComponentModel;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbCircle")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Circle>))]
  public class Circle : Curve
  {
    protected internal Circle(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    public unsafe Circle()
      : base(new IntPtr(Module1.DbCircleNew()), true)
    {
    }

    public Circle(Point3d center, Vector3d normal, double radius)
      : this()
    {
      Center = center;
      Normal = normal;
      Radius = radius;
    }

    internal unsafe new OdDbCircle* GetImpObj()
    {
      void* ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbCircle*)ret;
    }

    public unsafe Point3d Center
    {
      get
      {
        Point3d ret = Module1.DbCircleCenter(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbCircleSetCenter(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe Vector3d Normal
    {
      get
      {
        Vector3d ret = Module1.DbCircleNormal(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbCircleSetNormal(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Radius
    {
      get
      {
        double ret = Module1.DbCircleRadius(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbCircleSetRadius(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
  }
}
