/*
 * Managed wrappers over unmanaged runtime objects. RXObject turns its stored unmanaged pointer
 * into a typed pointer. ImpRXObject only forwards the pointer and the auto-delete flag to the
 * base. RXClass reads class data through Module1 calls. Each getter fetches the pointer, calls
 * native code, then calls GC.KeepAlive, so the wrapper stays reachable until the native call has
 * returned.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.Runtime
{
  [Wrapper("OdRxObject")]
  public abstract partial class RXObject : DisposableWrapper, ICloneable
  {
    internal static unsafe RXObject Create(OdRxObject* unmanagedPointer)
    {
      return Create(new IntPtr(unmanagedPointer), false);
    }

    internal unsafe OdRxObject* GetImpObj()
    {
      var result = (OdRxObject*)this.UnmanagedObject.ToPointer();
      // Keeps this wrapper reachable until the pointer has been read, so it cannot be collected in
      // between.
      GC.KeepAlive(this);
      return result;
    }

    public int CompareTo(object obj)
    {
      return 0;
    }
  }

  internal sealed class ImpRXObject : RXObject
  {
    protected internal ImpRXObject(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)]bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {

    }
  }

  ///<summary>
  /// Represents the ODRX C++ class OdRxClass.
  ///</summary>
  [Wrapper("OdRxClass")]
  public sealed partial class RXClass : RXObject
  {
    internal RXClass(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)]bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Hides the base GetImpObj and returns the pointer typed as the class type instead of the base
    /// object type.
    /// </summary>
    internal unsafe OdRxClass* GetImpObj()
    {
      var result = (OdRxClass*)this.UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return result;
    }

    ///<summary>
    /// Property. Returns RXClass parent object (read only).
    ///</summary>
    public unsafe RXClass MyParent
    {
      get
      {
        // The native result of Module1.aqmu is wrapped with autoDelete false. A new RXClass is
        // built on every read, so two reads give distinct wrapper objects.
        RXClass result = new RXClass(new IntPtr(Module1.aqmu(this.GetImpObj())), false);
        GC.KeepAlive(this);
        return result;
      }
    }

    ///<summary>
    /// Property. Returns custom Proxy Flags of the RXClass
    ///</summary>
    public unsafe int ProxyFlags
    {
      get
      {
        // The unsigned native value is cast to int in the default unchecked context, so values
        // above int.MaxValue come back negative.
        uint result = Module1.aqmt(this.GetImpObj());
        GC.KeepAlive(this);
        return (int)result;
      }
    }

    ///<summary>
    /// Property. Returns Advanced Support Flags
    ///</summary>
    public unsafe AdvancedSupportFlags SupportFlags
    {
      get
      {
        // The raw uint is cast straight to the enum, so bits that match no named member are kept
        // as they are.
        uint result = Module1.aqmv(this.GetImpObj());
        GC.KeepAlive(this);
        return (AdvancedSupportFlags)result;
      }
    }
  }
}
