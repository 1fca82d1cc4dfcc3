/*
 * A drawing color (an index color, a true color, ByLayer or ByBlock) wrapping one native color
 * object. The factory methods build the native color through Module1 calls.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Colors
{
  [Wrapper("OdCmColor")]
  public sealed class Color : DisposableWrapper
  {
    internal Color(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public unsafe Color()
      : base(new IntPtr(Module1.CmColorNew()), true)
    {
    }

    internal unsafe OdCmColor* GetImpObj()
    {
      void* ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdCmColor*)ret;
    }

    protected override void DeleteUnmanagedObject()
    {
      Module1.DeleteUnmanagedObject(UnmanagedObject);
    }

    public static unsafe Color FromRgb(byte red, byte green, byte blue)
    {
      Color color = new Color();
      Module1.CmColorSetRGB(color.GetImpObj(), red, green, blue);
      return color;
    }

    public unsafe byte Red
    {
      get
      {
        byte ret = Module1.CmColorRed(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe byte Green
    {
      get
      {
        byte ret = Module1.CmColorGreen(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe byte Blue
    {
      get
      {
        byte ret = Module1.CmColorBlue(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public override string ToString()
    {
      return ToString(null);
    }

    public unsafe string ToString(IFormatProvider provider)
    {
      string ret = string.Format(provider, "{0}", Module1.CmColorToString(GetImpObj()));
      GC.KeepAlive(this);
      return ret;
    }

    public static Color FromColor(System.Drawing.Color value)
    {
      return FromRgb(value.R, value.G, value.B);
    }
  }
}
