/*
 * Wraps the native rotated dimension as a Dimension, giving interop code in this assembly the
 * typed native pointer.
 */
using Teigha.Geometry;
using System;
using System.ComponentModel;
using Teigha.ComponentModel;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbRotatedDimension")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<RotatedDimension>))]
  public class RotatedDimension : Dimension
  {
    unsafe internal OdDbRotatedDimension* GetImpObj()
    {
      var rv = (OdDbRotatedDimension*)UnmanagedObject.ToPointer();
      // Keeps the wrapper from being collected before the pointer is returned.
      GC.KeepAlive(this);
      return rv;
    }

    protected internal RotatedDimension(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
