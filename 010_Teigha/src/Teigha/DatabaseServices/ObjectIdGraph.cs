/*
 * Wraps a native OdDbObjectIdGraph under the Graph base. It is built only inside the assembly,
 * from an existing unmanaged pointer.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbObjectIdGraph")]
  public class ObjectIdGraph : Graph
  {
    internal unsafe OdDbGraph* GetImpObj()
    {
      IntPtr unmanagedPointer = UnmanagedObject;
      // The cast targets OdDbGraph, the base native type, so callers get graph-level access only.
      OdDbGraph* ret_val = (OdDbGraph*)unmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return ret_val;
    }

    internal ObjectIdGraph(IntPtr unmanagedObjPtr, [param: MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
