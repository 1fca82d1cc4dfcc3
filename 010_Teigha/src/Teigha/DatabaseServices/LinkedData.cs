/*
 * Declares an abstract DBObject wrapper for native linked data, plus a sealed internal subclass,
 * ImpLinkedData, that only forwards its constructor, giving the abstract base a concrete type that
 * can be created.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbLinkedData")]
  public abstract class LinkedData : DBObject
  {
    internal unsafe OdDbLinkedData* GetImpObj()
    {
      IntPtr p = this.UnmanagedObject;
      void* _p = (void*)p;
      GC.KeepAlive(this);
      return (OdDbLinkedData*)_p;
    }

    protected internal LinkedData(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete) { }
  }

  sealed internal class ImpLinkedData : LinkedData
  {
    protected internal ImpLinkedData(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete) { }
  }
}
