/*
 * Wraps a native extruded surface as a Surface; construction passes the pointer and ownership flag
 * up the chain, and GetImpObj returns the pointer typed.
 */
using Teigha.Geometry;
using System;
using System.ComponentModel;
using Teigha.ComponentModel;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<ExtrudedSurface>))]
  [Wrapper("AcDbExtrudedSurface")]
  public class ExtrudedSurface : Surface
  {
    unsafe internal OdDbExtrudedSurface* GetImpObj()
    {
      var rv = (OdDbExtrudedSurface*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return rv;
    }

    protected internal ExtrudedSurface(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
