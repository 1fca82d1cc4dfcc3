using System;
using System.Drawing;
using System.Drawing.Imaging;

using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.GraphicsInterface;
using Teigha.Geometry;

namespace Teigha.GraphicsSystem
{
  [Wrapper("OdGsDevice")]
  public abstract class Device : RXObject
  {
    public abstract void Add(View pView);
    
    public abstract void Invalidate(Rectangle screenRect);
    
    public abstract void Invalidate();
    
    public abstract void Update(Rectangle pUpdatedRect);
    
    public abstract void Update();
    
    public abstract void OnSize(Extents2d outputRect);
    
    public abstract void OnSize(Rectangle outputRect);
    
    public abstract void OnSize(Size size);
    
    public abstract Size GetSize();
    
    public abstract Rectangle GetSizeRect();
    
    public abstract Extents2d GetSizeExt();
    
    public abstract Bitmap GetSnapshot(Rectangle rectangle);
    
    public abstract void OnRealizeForegroundPalette();
    
    public abstract void OnRealizeBackgroundPalette();
    
    public abstract void OnDisplayChange(int bitsPerPixel, int xPixels, int yPixels);
    
    public abstract View CreateView(ClientViewInfo pViewInfo, bool enableLayerVisibilityPerView);
    
    public abstract View CreateView(ClientViewInfo pViewInfo);
    
    public abstract View CreateView();
    
    public abstract void InsertView(int viewIndex, View pView);
    
    public abstract Model CreateModel();
    
    public abstract bool Erase(int viewIndex);
    
    public abstract bool Erase(View pView);
    
    public abstract void EraseAll();
    
    public abstract View ViewAt(int viewIndex);
    
    public abstract void SetLogicalPalette(Color[] logicalPalette);
    
    public abstract Dictionary Properties { get; }
    
    public abstract Context UserGiContext { get; set; }

    public abstract bool IsValid { get; }

    public abstract int NumViews { get; }
    
    public abstract Color BackgroundColor { get; set; }
    
    public abstract Color[] LogicalPalette { get; set; }


    /// <summary>
    /// Protected internal so derived device classes can reach the native pointer; the KeepAlive
    /// call keeps the wrapper alive until the pointer is read.
    /// </summary>
    protected internal unsafe OdGsDevice* GetImpObj()
    {
      IntPtr UnmanagedPointer = UnmanagedObject;
      void* ptr = UnmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return (OdGsDevice*)(ptr);
    }

    protected internal Device(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) 
    {
    }
  }

  public partial class ImpDevice : Device
  {    
    protected internal ImpDevice(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) 
    {
    }
    
    public override unsafe Color[] LogicalPalette
    {
      get
      {
        // Asks the native device for its palette on every read through the Module1 helper, keeping
        // this wrapper alive until the call returns.
        Color[] ret = Module1.GsDeviceGetLogicalPalette(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        // Delegates to SetLogicalPalette so that the property and the method set the palette the
        // same way.
        SetLogicalPalette(value);
      }
    }
  }
}
