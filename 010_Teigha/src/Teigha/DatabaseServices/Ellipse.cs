using System;
using Teigha.Geometry;
using Teigha.Runtime;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbEllipse")]
  public class Ellipse : Curve
  {
    protected internal Ellipse(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe OdDbEllipse* GetImpObj()
    {
      IntPtr ptr1 = this.UnmanagedObject;
      void* pointer = ptr1.ToPointer();
      GC.KeepAlive((object) this);
      return (OdDbEllipse*) pointer;
    }

    /// <summary>
    /// Gets the radian start angle of the Ellipse
    /// </summary>
    /// 
    /// <returns>
    /// Ellipse's start angle.
    /// </returns>
    public unsafe double StartAngle
    {
      get
      {
        double num = Module1.askq(this.GetImpObj());
        GC.KeepAlive((object) this);
        return num;
      }
    }

    /// <summary>
    /// Gets the radian end angle of the Ellipse
    /// </summary>
    /// 
    /// <returns>
    /// Ellipse's end angle
    /// </returns>
    public unsafe double EndAngle
    {
      get
      {
        double num = Module1.asks(this.GetImpObj());
        GC.KeepAlive((object) this);
        return num;
      }
    }

    /// <summary>
    /// Get the ratio of the major and minor Ellipse radii.
    /// </summary>
    /// 
    /// <returns>
    /// Ratio.
    /// </returns>
    public unsafe double RadiusRatio
    {
      get
      {
        double num = Module1.asko(this.GetImpObj());
        GC.KeepAlive((object) this);
        return num;
      }
    }

    /// <summary>
    /// Returns false.
    /// </summary>
    public bool IsNull => false;
  }
}
