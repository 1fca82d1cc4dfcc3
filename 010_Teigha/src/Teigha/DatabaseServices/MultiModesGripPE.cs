/*
 * A managed wrapper for the native OdDbMultiModesGripPE object. It gives other wrapper code a
 * typed native pointer and defines the grip type enum that mirrors the native GripType.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

#pragma warning disable 1591

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbMultiModesGripPE")]
  public abstract class MultiModesGripPE : RXObject
  {
    internal unsafe OdDbMultiModesGripPE* GetImpObj()
    {
      // Reinterprets the RXObject's unmanaged pointer as the native type. KeepAlive stops the
      // wrapper from being collected before the pointer has been read.
      IntPtr unmanagedPointer = UnmanagedObject;
      OdDbMultiModesGripPE* ret_val = (OdDbMultiModesGripPE*)unmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return ret_val;
    }

    internal MultiModesGripPE(IntPtr unmanagedPointer, [param: MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    [Wrapper("OdDbMultiModesGripPE::GripType")]
    public enum GripType
    {
      Primary,
      Secondary
    }
  }
}
