/*
 * Runtime module classes: Module is a loaded toolkit module, ImpModule the wrapper for modules
 * with no managed class of their own, DynamicLinker the native module loader, and the managed
 * objects the native side calls back through GCHandles (ProgressMeter, StreamBuf).
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.Runtime
{
  [Wrapper("OdRxModule")]
  public abstract class Module : RXObject
  {
    protected internal Module(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }

  public class ImpModule : Module
  {
    protected internal ImpModule(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }

  [Wrapper("OdRxDynamicLinker")]
  public sealed class DynamicLinker : RXObject
  {
    internal DynamicLinker(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }

  public sealed class DynamicLinkerEventArgs : EventArgs
  {
  }

  [Wrapper("OdDbHostAppProgressMeter")]
  public abstract class ProgressMeter : RXObject
  {
    protected internal ProgressMeter(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }

  [Wrapper("OdStreamBuf")]
  public abstract class StreamBuf : RXObject
  {
    protected internal StreamBuf(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}

namespace Teigha.Runtime
{
  /// <summary>
  /// A native dictionary of named values (for example the properties of a graphics device).
  /// </summary>
  [Wrapper("OdRxDictionary")]
  public class Dictionary : RXObject
  {
    protected internal Dictionary(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
