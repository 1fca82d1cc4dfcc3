/*
 * Wraps the native radial dimension as a Dimension; the base class stores the handle and ownership
 * flag, and GetImpObj returns the handle as the native type.
 */
using Teigha.Geometry;
using System;
using System.ComponentModel;
using Teigha.ComponentModel;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<RadialDimension>))]
  [Wrapper("AcDbRadialDimension")]
  public class RadialDimension : Dimension
  {
    unsafe internal OdDbRadialDimension* GetImpObj()
    {
      var rv = (OdDbRadialDimension*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return rv;
    }

    protected internal RadialDimension(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
