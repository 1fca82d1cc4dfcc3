/*
 * Wraps a native ordinate dimension as a Dimension and gives assembly-internal code its typed
 * native pointer.
 */
using Teigha.Geometry;
using System;
using System.ComponentModel;
using Teigha.ComponentModel;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbOrdinateDimension")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<OrdinateDimension>))]
  public class OrdinateDimension : Dimension
  {
    unsafe internal OdDbOrdinateDimension* GetImpObj()
    {
      var rv = (OdDbOrdinateDimension*)UnmanagedObject.ToPointer();
      // Ensures the wrapper is not collected before the pointer read completes.
      GC.KeepAlive(this);
      return rv;
    }

    protected internal OrdinateDimension(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
