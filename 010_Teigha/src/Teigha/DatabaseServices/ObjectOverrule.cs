/*
 * Managed base for native object overrules. Subclasses may override Cancel, but the id filter
 * always goes to native code through Module1.akhq.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

#pragma warning disable 1591

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbObjectOverrule")]
  public abstract partial class ObjectOverrule : Overrule
  {
    internal ObjectOverrule(IntPtr unmanagedPointer, [param: MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdDbObjectOverrule* GetImpObj()
    {
      IntPtr unmanagedPointer = UnmanagedObject;
      OdDbObjectOverrule* ret_val = (OdDbObjectOverrule*)unmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return ret_val;
    }

    /// <summary>
    /// Does nothing by default; only an override in a subclass adds behavior.
    /// </summary>
    public virtual void Cancel(DBObject dbObject)
    {
    }

    public sealed override unsafe void SetIdFilter(ObjectId[] ids)
    {
      // Sealed, so no subclass can change this path. The native pointer is reinterpreted as
      // NativeBlock1093 and passed with the id array.
      Module1.akhq((NativeBlock1093*)GetImpObj(), ids);
      GC.KeepAlive(this);
    }
  }
}
