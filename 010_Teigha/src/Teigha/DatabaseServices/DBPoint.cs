/*
 * Wraps a native point entity as an Entity subclass. GetImpObj returns the held handle as a typed
 * pointer and keeps the wrapper alive through the read.
 */
using System;
using Teigha.Runtime;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbPoint")]
  public class DBPoint : Entity
  {
    protected internal DBPoint(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe OdDbPoint* GetImpObj()
    {
      IntPtr ptr1 = this.UnmanagedObject;
      void* pointer = ptr1.ToPointer();
      GC.KeepAlive((object) this);
      return (OdDbPoint*) pointer;
    }
  }
}
