/*
 * Sealed wrapper for a native text style that is only built through Create, which returns null for
 * a zero pointer instead of wrapping it; SetTrackKerning passes the track percentage straight to
 * native code.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.GraphicsInterface {
  [Teigha.Runtime.Wrapper("OdGiTextStyle")]
  public sealed class TextStyle : Teigha.Runtime.RXObject {
    private TextStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {
    }

    internal unsafe OdGiTextStyle * GetImpObj() {
      void * iwrPtr = this.UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdGiTextStyle *)iwrPtr;
    }

    public static TextStyle Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) {
      return unmanagedPointer == System.IntPtr.Zero ?
        null : new TextStyle(unmanagedPointer, autoDelete);
    }

    public unsafe void SetTrackKerning(double trackPercent) {
      NativeModule.TextStyle_SetTrackKerning(GetImpObj(), trackPercent);
      GC.KeepAlive(this);
    }

  }
}
