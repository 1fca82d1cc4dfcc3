using System;
using System.ComponentModel;

using Teigha.Geometry;
using Teigha.DatabaseServices;

namespace Teigha.GraphicsInterface
{
  using Runtime;

  [Wrapper("OdGiViewport")]
  public abstract class Viewport : RXObject
  {
    internal Viewport(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}

    internal unsafe OdGiViewport* GetImpObj()
    {
      IntPtr UnmanagedPointer = UnmanagedObject;
      void *ptr = UnmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return (OdGiViewport*)(ptr);
    }
    
    [Category("Geometry")]
    public virtual Vector3d ViewDirection
    {
      get
      {
        // The default result is the unit +Z vector, and the KeepAlive call keeps this wrapper
        // reachable until the getter returns.
        Vector3d res = new Vector3d(0.0, 0.0, 1.0);
        GC.KeepAlive(this);
        return res;
      }
    }
    
    public abstract Point3d DoInversePerspective(Point3d value);
    
    public abstract Point3d DoPerspective(Point3d value);
    
    public abstract Point2d GetNumPixelsInUnitSquare(Point3d givenWorldPoint);

    public abstract int AcadWindowId { get; }

    public abstract Point3d CameraLocation { get; }

    public abstract Point3d CameraTarget { get; }

    public abstract Vector3d CameraUpVector { get; }
    
    public abstract Extents2d DeviceContextViewportCorners { get; }
    
    public abstract Matrix3d EyeToModelTransform { get; }
    
    public abstract Matrix3d EyeToWorldTransform { get; }

    /// <summary>
    /// Returns the clipping value type, whose == compares distances within the global tolerance.
    /// </summary>
    public abstract FrontAndBackClipping FrontAndBackClipping { get; }

    public abstract bool IsPerspective { get; }
    
    public abstract double LinetypeGenerationCriteria { get; }
    
    public abstract double LinetypeScaleMultiplier { get; }

    public abstract Matrix3d ModelToEyeTransform { get; }

    public abstract IntPtr ViewportId { get; }

    public abstract Matrix3d WorldToEyeTransform { get; }
  }
  
  internal partial class ImpViewport : Viewport
  {
    public ImpViewport(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}
  }
}
