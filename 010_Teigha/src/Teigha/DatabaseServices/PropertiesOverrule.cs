/*
 * Managed base for native properties overrules. List passes both the overrule's and the entity's
 * native pointers to Module1.atcy, and the id filter is sealed so it always goes through
 * Module1.akhd.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

#pragma warning disable 1591

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbPropertiesOverrule")]
  public abstract partial class PropertiesOverrule : Overrule
  {
    internal PropertiesOverrule(IntPtr unmanagedPointer, [param: MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdDbPropertiesOverrule* GetImpObj()
    {
      IntPtr unmanagedPointer = UnmanagedObject;
      OdDbPropertiesOverrule* ret_val = (OdDbPropertiesOverrule*)unmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return ret_val;
    }

    /// <summary>
    /// Virtual, so a subclass can replace the native call. Passing a null entity throws a
    /// NullReferenceException when its native pointer is fetched.
    /// </summary>
    public virtual unsafe void List(Entity entity)
    {
      OdDbPropertiesOverrule* tis = GetImpObj();
      OdDbEntity* pEntity = entity.GetImpObj();
      Module1.atcy(tis, pEntity);
      GC.KeepAlive(this);
    }

    public sealed override unsafe void SetIdFilter(ObjectId[] ids)
    {
      // The native pointer is reinterpreted as NativeBlock1113 for this call.
      Module1.akhd((NativeBlock1113*)GetImpObj(), ids);
      GC.KeepAlive(this);
    }
  }
}
