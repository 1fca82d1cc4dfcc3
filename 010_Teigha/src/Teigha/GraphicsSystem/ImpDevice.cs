/*
 * The members of ImpDevice, the wrapper around a native object with no managed class of its own:
 * each forwards to the native object through a Module1 call.
 */
using System;
using System.Drawing;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.GraphicsSystem;
using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
  partial class ImpDevice
  {
    public override unsafe void Add(View pView)
    {
      Module1.GsDeviceAdd(GetImpObj(), pView);
      GC.KeepAlive(this);
    }

    public override unsafe void Invalidate(Rectangle screenRect)
    {
      Module1.GsDeviceInvalidate1(GetImpObj(), screenRect);
      GC.KeepAlive(this);
    }

    public override unsafe void Invalidate()
    {
      Module1.GsDeviceInvalidate0(GetImpObj());
      GC.KeepAlive(this);
    }

    public override unsafe void Update(Rectangle pUpdatedRect)
    {
      Module1.GsDeviceUpdate1(GetImpObj(), pUpdatedRect);
      GC.KeepAlive(this);
    }

    public override unsafe void Update()
    {
      Module1.GsDeviceUpdate0(GetImpObj());
      GC.KeepAlive(this);
    }

    public override unsafe void OnSize(Extents2d outputRect)
    {
      Module1.GsDeviceOnSize1(GetImpObj(), outputRect);
      GC.KeepAlive(this);
    }

    public override unsafe void OnSize(Rectangle outputRect)
    {
      Module1.GsDeviceOnSize1(GetImpObj(), outputRect);
      GC.KeepAlive(this);
    }

    public override unsafe void OnSize(Size size)
    {
      Module1.GsDeviceOnSize1(GetImpObj(), size);
      GC.KeepAlive(this);
    }

    public override unsafe Size GetSize()
    {
      Size ret = Module1.GsDeviceGetSize(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe Rectangle GetSizeRect()
    {
      Rectangle ret = Module1.GsDeviceGetSizeRect(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe Extents2d GetSizeExt()
    {
      Extents2d ret = Module1.GsDeviceGetSizeExt(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe Bitmap GetSnapshot(Rectangle rectangle)
    {
      Bitmap ret = Module1.GsDeviceGetSnapshot(GetImpObj(), rectangle);
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe void OnRealizeForegroundPalette()
    {
      Module1.GsDeviceOnRealizeForegroundPalette(GetImpObj());
      GC.KeepAlive(this);
    }

    public override unsafe void OnRealizeBackgroundPalette()
    {
      Module1.GsDeviceOnRealizeBackgroundPalette(GetImpObj());
      GC.KeepAlive(this);
    }

    public override unsafe void OnDisplayChange(int bitsPerPixel, int xPixels, int yPixels)
    {
      Module1.GsDeviceOnDisplayChange(GetImpObj(), bitsPerPixel, xPixels, yPixels);
      GC.KeepAlive(this);
    }

    public override unsafe View CreateView(ClientViewInfo pViewInfo, bool enableLayerVisibilityPerView)
    {
      View ret = Module1.GsDeviceCreateView2(GetImpObj(), pViewInfo, enableLayerVisibilityPerView);
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe View CreateView(ClientViewInfo pViewInfo)
    {
      View ret = Module1.GsDeviceCreateView1(GetImpObj(), pViewInfo);
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe View CreateView()
    {
      View ret = Module1.GsDeviceCreateView0(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe void InsertView(int viewIndex, View pView)
    {
      Module1.GsDeviceInsertView(GetImpObj(), viewIndex, pView);
      GC.KeepAlive(this);
    }

    public override unsafe Model CreateModel()
    {
      Model ret = Module1.GsDeviceCreateModel(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe bool Erase(int viewIndex)
    {
      bool ret = Module1.GsDeviceErase1(GetImpObj(), viewIndex);
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe bool Erase(View pView)
    {
      bool ret = Module1.GsDeviceErase1(GetImpObj(), pView);
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe void EraseAll()
    {
      Module1.GsDeviceEraseAll(GetImpObj());
      GC.KeepAlive(this);
    }

    public override unsafe View ViewAt(int viewIndex)
    {
      View ret = Module1.GsDeviceViewAt(GetImpObj(), viewIndex);
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe void SetLogicalPalette(Color[] logicalPalette)
    {
      Module1.GsDeviceSetLogicalPalette(GetImpObj(), logicalPalette);
      GC.KeepAlive(this);
    }

    public override unsafe Dictionary Properties
    {
      get
      {
        Dictionary ret = Module1.GsDeviceGetProperties(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public override unsafe Context UserGiContext
    {
      get
      {
        Context ret = Module1.GsDeviceGetUserGiContext(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.GsDeviceSetUserGiContext(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public override unsafe bool IsValid
    {
      get
      {
        bool ret = Module1.GsDeviceGetIsValid(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public override unsafe int NumViews
    {
      get
      {
        int ret = Module1.GsDeviceGetNumViews(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public override unsafe Color BackgroundColor
    {
      get
      {
        Color ret = Module1.GsDeviceGetBackgroundColor(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.GsDeviceSetBackgroundColor(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
  }
}
