/*
 * Wraps the native two-line angular dimension as a Dimension; GetImpObj gives interop code the
 * typed pointer while the base class keeps the handle.
 */
using Teigha.Geometry;
using System;
using System.ComponentModel;
using Teigha.ComponentModel;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<LineAngularDimension2>))]
  [Wrapper("AcDb2LineAngularDimension")]
  public class LineAngularDimension2 : Dimension
  {
    unsafe internal OdDb2LineAngularDimension* GetImpObj()
    {
      var rv = (OdDb2LineAngularDimension*)UnmanagedObject.ToPointer();
      // Holds the wrapper alive past the pointer read.
      GC.KeepAlive(this);
      return rv;
    }

    protected internal LineAngularDimension2(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
