/*
 * Wraps a native body entity as an Entity, adding only typed access to the underlying native
 * pointer.
 */
using Teigha.Geometry;
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbBody")]
  public class Body : Entity
  {
    unsafe internal OdDbBody* GetImpObj()
    {
      var rv = (OdDbBody*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return rv;
    }

    protected internal Body(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
