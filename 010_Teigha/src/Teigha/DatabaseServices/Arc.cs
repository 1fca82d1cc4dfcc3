using System;
using Teigha.Geometry;
using Teigha.Runtime;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Represents Arc entities in an DBDatabase.
  /// </summary>
  ///
  /// <remarks>
  /// Arcs are circular curves with a Thickness property. Arcs are defined
  /// by a Center, Radius, StartAngle, and EndAngle. The coordinates
  /// of the center and the arc's thickness and normal along with the radius
  /// are given in the OCS. All angles for the calculations are given in radians
  /// in the OCS unless otherwise specified.
  /// The Thickness property defines the height of the arc relative to the
  /// normal of the plane. Arcs with a nonzero Thickness define a
  /// "wall" surface. For an arc with 0 thickness, the extents are limited
  /// by two points and the angles value between which it is drawn (for arc
  /// with thickness - 0, the Start and End points are the points
  /// corresponding to the start and end angle). For thickness that is nonzero,
  /// the extents and facets are 4 points defining a planar surface, which is
  /// continued by the provided value along the normal (negative values
  /// indicate the direction of the continuation is opposite to the normal).
  /// </remarks>
  [Wrapper("AcDbArc")]
  public class Arc : Curve
  {
    protected internal Arc(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe OdDbArc* GetImpObj()
    {
      IntPtr ptr1 = this.UnmanagedObject;
      void* pointer = ptr1.ToPointer();
      GC.KeepAlive((object) this);
      return (OdDbArc*) pointer;
    }

    /// <summary>
    /// Gets the Arc's start angle in radians stored in right-handed order
    /// about the Arcs OCS Z-axis.
    /// </summary>
    /// 
    /// <returns>
    /// Arc's start angle. 
    /// </returns>
    public unsafe double StartAngle
    {
      get
      {
        double num = Module1.arua(this.GetImpObj());
        GC.KeepAlive((object) this);
        return num;
      }
    }

    /// <summary>
    /// Gets the Arc's end angle in radians stored in right-handed order about
    /// the Arcs OCS Z-axis.
    /// </summary>
    /// 
    /// <returns>
    /// Arc's end angle.
    /// </returns>
    public unsafe double EndAngle
    {
      get
      {
        double num = Module1.aruc(this.GetImpObj());
        GC.KeepAlive((object) this);
        return num;
      }
    }

    /// <summary>
    /// Gets the Arc's radius in the OCS.
    /// </summary>
    /// 
    /// <returns>
    /// Arc's radius value.
    /// </returns>
    public unsafe double Radius
    {
      get
      {
        double num = Module1.arty(this.GetImpObj());
        GC.KeepAlive((object) this);
        return num;
      }
    }

    /// <summary>
    /// Gets the thickness of the arc. This value describes the height of the
    /// wall body surface extending above the plane of the arc along the plane
    /// normal z-axis of the OCS.
    /// </summary>
    /// 
    /// <returns>
    /// Thickness value.
    /// </returns>
    /// 
    /// <remarks>
    /// The Normal property is ignored for any possible compensation with
    /// the sign of the Thickness property. A positive Thickness value
    /// is extruded in the Normal direction and negative values in the reverse
    /// direction.
    /// </remarks>
    public unsafe double Thickness
    {
      get
      {
        double num = Module1.arue(this.GetImpObj());
        GC.KeepAlive((object) this);
        return num;
      }
    }

    /// <summary>
    /// Gets the total length of the Arc.
    /// </summary>
    /// 
    /// <returns>
    /// Arc's length value.
    /// </returns>
    public double Length => this.TotalAngle * this.Radius;

    /// <summary>
    /// Gets the angle of the arc segment between the arc's StartPoint and
    /// EndPoint, measured around the center of the arc.
    /// </summary>
    /// 
    /// <returns>
    /// Arc's total angle included between the start and end angle values.
    /// </returns>
    /// <remarks>
    /// TotalAngle is the difference between the arcs startAngle and endAngle
    /// around the arc's normal, always reported in 0 to 2pi radians.
    /// </remarks>
    public unsafe double TotalAngle
    {
      get
      {
        double num = Module1.aruc(this.GetImpObj()) - Module1.arua(this.GetImpObj());
        for (; num < 0.0; num += 6.2831853071795862)
          ;
        for (; num > 6.2831853071795862; num -= 6.2831853071795862)
          ;
        GC.KeepAlive((object) this);
        return num;
      }
    }
  }
}
