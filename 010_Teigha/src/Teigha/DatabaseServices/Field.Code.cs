/*
 * The native half of Field: its field code, child fields and data, each through a Module1 call
 * on the native field.
 */
using System;

namespace Teigha.DatabaseServices
{
  public partial class Field
  {
    public unsafe string GetFieldCode(FieldCodeFlags flags)
    {
      string ret = Module1.DbFieldGetFieldCode(GetImpObj(), flags);
      GC.KeepAlive(this);
      return ret;
    }

    private unsafe Field[] GetChildren()
    {
      IntPtr[] children = Module1.DbFieldGetChildren(GetImpObj());
      Field[] ret = new Field[children.Length];
      for (int i = 0; i < children.Length; i++)
        ret[i] = (Field)Teigha.Runtime.RXObject.Create(children[i], false);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe void SetData(string key, object data, bool recursive)
    {
      Module1.DbFieldSetData(GetImpObj(), key, data, recursive);
      GC.KeepAlive(this);
    }

    public unsafe void SetFieldCodeWithChildren(string fieldCode, FieldCodeFlags flags, Field[] children)
    {
      IntPtr[] ptrs = new IntPtr[children == null ? 0 : children.Length];
      for (int i = 0; i < ptrs.Length; i++)
        ptrs[i] = children[i].UnmanagedObject;
      Module1.DbFieldSetFieldCodeWithChildren(GetImpObj(), fieldCode, flags, ptrs);
      GC.KeepAlive(this);
      GC.KeepAlive(children);
    }
  }
}
