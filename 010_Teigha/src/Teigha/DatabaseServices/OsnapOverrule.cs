/*
 * Managed base for native object-snap overrules. It exposes the native pointer to other wrapper
 * code, and it seals SetIdFilter so the id filter always reaches native code the same way.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

#pragma warning disable 1591

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbOsnapOverrule")]
  public abstract partial class OsnapOverrule : Overrule
  {
    internal OsnapOverrule(IntPtr unmanagedPointer, [param: MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdDbOsnapOverrule* GetImpObj()
    {
      IntPtr unmanagedPointer = UnmanagedObject;
      OdDbOsnapOverrule* ret_val = (OdDbOsnapOverrule*)unmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return ret_val;
    }

    public sealed override unsafe void SetIdFilter(ObjectId[] ids)
    {
      // The native pointer is reinterpreted as NativeBlock1103 before Module1.akmr takes it with
      // the id array.
      Module1.akmr((NativeBlock1103*)GetImpObj(), ids);
      GC.KeepAlive(this);
    }
  }
}
