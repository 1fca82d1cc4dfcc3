/*
 * Wraps a native ray as a Curve subclass. Beyond construction, it only offers GetImpObj, which
 * returns the stored handle as a typed native pointer.
 */
using System;
using Teigha.Runtime;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbRay")]
  public class Ray : Curve
  {
    protected internal Ray(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe OdDbRay* GetImpObj()
    {
      IntPtr ptr1 = this.UnmanagedObject;
      void* pointer = ptr1.ToPointer();
      GC.KeepAlive((object) this);
      return (OdDbRay*) pointer;
    }
  }
}
