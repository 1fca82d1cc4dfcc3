/*
 * Wraps a native OdDbRay curve and gives internal code a typed pointer to it.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbRay")]
  public class Ray : Teigha.DatabaseServices.Curve
  {
    protected internal Ray(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }

    internal unsafe OdDbRay * GetImpObj()
    {
      IntPtr ptr = this.UnmanagedObject;
      void * ptrlValue = ptr.ToPointer();
      // Keeps the wrapper reachable until the handle has been read.
      GC.KeepAlive(this);

      return (OdDbRay *)ptrlValue;
    }
  }
}
