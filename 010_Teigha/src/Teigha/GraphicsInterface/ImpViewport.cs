/*
 * The members of ImpViewport, the wrapper around a native object with no managed class of its own:
 * each forwards to the native object through a Module1 call.
 */
using System;
using Teigha.Geometry;
using Teigha.GraphicsInterface;

namespace Teigha.GraphicsInterface
{
  partial class ImpViewport
  {
    public override unsafe Point3d DoInversePerspective(Point3d value)
    {
      Point3d ret = Module1.GiViewportDoInversePerspective(GetImpObj(), value);
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe Point3d DoPerspective(Point3d value)
    {
      Point3d ret = Module1.GiViewportDoPerspective(GetImpObj(), value);
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe Point2d GetNumPixelsInUnitSquare(Point3d givenWorldPoint)
    {
      Point2d ret = Module1.GiViewportGetNumPixelsInUnitSquare(GetImpObj(), givenWorldPoint);
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe int AcadWindowId
    {
      get
      {
        int ret = Module1.GiViewportGetAcadWindowId(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public override unsafe Point3d CameraLocation
    {
      get
      {
        Point3d ret = Module1.GiViewportGetCameraLocation(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public override unsafe Point3d CameraTarget
    {
      get
      {
        Point3d ret = Module1.GiViewportGetCameraTarget(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public override unsafe Vector3d CameraUpVector
    {
      get
      {
        Vector3d ret = Module1.GiViewportGetCameraUpVector(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public override unsafe Extents2d DeviceContextViewportCorners
    {
      get
      {
        Extents2d ret = Module1.GiViewportGetDeviceContextViewportCorners(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public override unsafe Matrix3d EyeToModelTransform
    {
      get
      {
        Matrix3d ret = Module1.GiViewportGetEyeToModelTransform(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public override unsafe Matrix3d EyeToWorldTransform
    {
      get
      {
        Matrix3d ret = Module1.GiViewportGetEyeToWorldTransform(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public override unsafe FrontAndBackClipping FrontAndBackClipping
    {
      get
      {
        FrontAndBackClipping ret = Module1.GiViewportGetFrontAndBackClipping(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public override unsafe bool IsPerspective
    {
      get
      {
        bool ret = Module1.GiViewportGetIsPerspective(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public override unsafe double LinetypeGenerationCriteria
    {
      get
      {
        double ret = Module1.GiViewportGetLinetypeGenerationCriteria(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public override unsafe double LinetypeScaleMultiplier
    {
      get
      {
        double ret = Module1.GiViewportGetLinetypeScaleMultiplier(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public override unsafe Matrix3d ModelToEyeTransform
    {
      get
      {
        Matrix3d ret = Module1.GiViewportGetModelToEyeTransform(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public override unsafe IntPtr ViewportId
    {
      get
      {
        IntPtr ret = Module1.GiViewportGetViewportId(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public override unsafe Matrix3d WorldToEyeTransform
    {
      get
      {
        Matrix3d ret = Module1.GiViewportGetWorldToEyeTransform(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }
  }
}
