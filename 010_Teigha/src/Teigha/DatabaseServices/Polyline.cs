/*
 * Wraps the native polyline as a Curve, adding a constructor over a native pointer and ownership
 * flag, plus a typed pointer accessor for interop code.
 */
using Teigha.Geometry;
using System;
using System.ComponentModel;
using Teigha.ComponentModel;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbPolyline")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Polyline>))]
  public partial class Polyline : Curve
  {
    unsafe internal OdDbPolyline* GetImpObj()
    {
      var rv = (OdDbPolyline*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return rv;
    }

    protected internal Polyline(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
