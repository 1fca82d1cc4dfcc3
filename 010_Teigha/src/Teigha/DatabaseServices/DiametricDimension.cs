/*
 * Wraps a native diametric dimension as a Dimension, letting interop code in this assembly reach
 * the underlying object through GetImpObj.
 */
using Teigha.Geometry;
using System;
using System.ComponentModel;
using Teigha.ComponentModel;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<DiametricDimension>))]
  [Wrapper("AcDbDiametricDimension")]
  public class DiametricDimension : Dimension
  {
    unsafe internal OdDbDiametricDimension* GetImpObj()
    {
      var rv = (OdDbDiametricDimension*)UnmanagedObject.ToPointer();
      // Prevents collection of the wrapper before the pointer is returned.
      GC.KeepAlive(this);
      return rv;
    }

    protected internal DiametricDimension(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
