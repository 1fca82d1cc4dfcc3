/*
 * The drawing-side base classes: Drawable (anything the graphics system can draw), the drawing
 * context, the traits, and the world/viewport draw objects passed to WorldDraw and ViewportDraw.
 * Each wraps one native object and forwards to it through Module1 calls.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  [Wrapper("OdGiDrawable")]
  public abstract class Drawable : RXObject
  {
    protected internal Drawable(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe new OdGiDrawable* GetImpObj()
    {
      void* ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdGiDrawable*)ret;
    }

    public unsafe bool WorldDraw(WorldDraw wd)
    {
      bool ret = Module1.GiDrawableWorldDraw(GetImpObj(), wd.GetImpObj());
      GC.KeepAlive(this);
      GC.KeepAlive(wd);
      return ret;
    }
  }

  [Wrapper("OdGiContext")]
  public abstract class Context : RXObject
  {
    protected internal Context(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public abstract bool IsPostScriptOut { get; }

    public abstract bool IsBoundaryClipping { get; }
  }

  [Wrapper("OdGiDrawableTraits")]
  public class DrawableTraits : RXObject
  {
    protected internal DrawableTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe new OdGiDrawableTraits* GetImpObj()
    {
      void* ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdGiDrawableTraits*)ret;
    }
  }

  [Wrapper("OdGiNonEntityTraits")]
  public abstract class NonEntityTraits : DrawableTraits
  {
    protected internal NonEntityTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }

  [Wrapper("OdGiSubEntityTraits")]
  public class SubEntityTraits : DrawableTraits
  {
    protected internal SubEntityTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }

  [Wrapper("OdGiCommonDraw")]
  public abstract class CommonDraw : RXObject
  {
    protected internal CommonDraw(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }

  [Wrapper("OdGiWorldDraw")]
  public class WorldDraw : CommonDraw
  {
    protected internal WorldDraw(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe new OdGiWorldDraw* GetImpObj()
    {
      void* ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdGiWorldDraw*)ret;
    }

    public unsafe WorldGeometry Geometry
    {
      get
      {
        WorldGeometry ret = new WorldGeometry(new IntPtr(Module1.GiWorldDrawGeometry(GetImpObj())), false);
        GC.KeepAlive(this);
        return ret;
      }
    }
  }

  [Wrapper("OdGiViewportDraw")]
  public class ViewportDraw : CommonDraw
  {
    protected internal ViewportDraw(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe new OdGiViewportDraw* GetImpObj()
    {
      void* ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdGiViewportDraw*)ret;
    }
  }

  internal sealed class ImpWorldDraw : WorldDraw
  {
    internal ImpWorldDraw(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }

  internal sealed class ImpViewportDraw : ViewportDraw
  {
    internal ImpViewportDraw(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }

  [Wrapper("OdGiWorldGeometry")]
  public class WorldGeometry : RXObject
  {
    protected internal WorldGeometry(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe new OdGiWorldGeometry* GetImpObj()
    {
      void* ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdGiWorldGeometry*)ret;
    }

    public unsafe bool WorldLine(Point3d startPoint, Point3d endPoint)
    {
      bool ret = Module1.GiWorldGeometryWorldLine(GetImpObj(), startPoint, endPoint);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe bool Draw(Drawable value)
    {
      bool ret = Module1.GiWorldGeometryDraw(GetImpObj(), value.GetImpObj());
      GC.KeepAlive(this);
      GC.KeepAlive(value);
      return ret;
    }

    public unsafe bool PushModelTransform(Matrix3d matrix)
    {
      bool ret = Module1.GiWorldGeometryPushModelTransform(GetImpObj(), matrix);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe bool PopModelTransform()
    {
      bool ret = Module1.GiWorldGeometryPopModelTransform(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }
  }
}
