/*
 * Wraps a native aligned dimension as a Dimension, exposing its typed native pointer to other code
 * in this assembly.
 */
using Teigha.Geometry;
using System;
using System.ComponentModel;
using Teigha.ComponentModel;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<AlignedDimension>))]
  [Wrapper("AcDbAlignedDimension")]
  public class AlignedDimension : Dimension
  {
    unsafe internal OdDbAlignedDimension* GetImpObj()
    {
      var rv = (OdDbAlignedDimension*)UnmanagedObject.ToPointer();
      // Keeps the wrapper reachable until the pointer has been read from it.
      GC.KeepAlive(this);
      return rv;
    }

    protected internal AlignedDimension(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
