/*
 * Wraps a native arc dimension as a Dimension; the base class stores the pointer and autoDelete
 * flag, and GetImpObj hands the pointer back typed.
 */
using Teigha.Geometry;
using System;
using System.ComponentModel;
using Teigha.ComponentModel;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbArcDimension")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<ArcDimension>))]
  public class ArcDimension : Dimension
  {
    /// <summary>
    /// Reinterprets the stored IntPtr with a plain cast; no type check is made.
    /// </summary>
    unsafe internal OdDbArcDimension* GetImpObj()
    {
      var rv = (OdDbArcDimension*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return rv;
    }

    protected internal ArcDimension(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
