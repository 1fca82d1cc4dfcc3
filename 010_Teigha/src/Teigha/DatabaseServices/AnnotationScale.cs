/*
 * Wraps the native annotation scale object and its object-context base as RXObject subclasses.
 * Each constructor passes the pointer and autoDelete flag on to the base. Each GetImpObj turns the
 * held handle into a typed native pointer.
 */
using System;
using Teigha.Runtime;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbObjectContext")]
  public abstract class ObjectContext : RXObject
  {
    internal ObjectContext(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdDbObjectContext* GetImpObj()
    {
      IntPtr ptr1 = this.UnmanagedObject;
      void* pointer = ptr1.ToPointer();
      // KeepAlive keeps this wrapper reachable until the handle has been read, so it is not
      // collected partway through the call.
      GC.KeepAlive((object) this);
      return (OdDbObjectContext*) pointer;
    }
  }

  internal sealed class ImpObjectContext : ObjectContext
  {
    internal ImpObjectContext(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }

  [Wrapper("OdDbAnnotationScale")]
  public partial class AnnotationScale : ObjectContext
  {
    internal AnnotationScale(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdDbAnnotationScale* GetImpObj()
    {
      IntPtr ptr1 = this.UnmanagedObject;
      void* pointer = ptr1.ToPointer();
      GC.KeepAlive((object) this);
      return (OdDbAnnotationScale*) pointer;
    }
  }
}
