/*
 * Wraps the native three-point angular dimension as a Dimension, with GetImpObj returning the
 * typed pointer held by the base class.
 */
using Teigha.Geometry;
using System;
using System.ComponentModel;
using Teigha.ComponentModel;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDb3PointAngularDimension")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Point3AngularDimension>))]
  public class Point3AngularDimension : Dimension
  {
    unsafe internal OdDb3PointAngularDimension* GetImpObj()
    {
      var rv = (OdDb3PointAngularDimension*)UnmanagedObject.ToPointer();
      // Keeps the wrapper reachable until the pointer is returned.
      GC.KeepAlive(this);
      return rv;
    }

    protected internal Point3AngularDimension(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
