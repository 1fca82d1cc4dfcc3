/*
 * Wraps a native lofted surface and exposes its loft options and cross-section count. Reading the
 * options hands a newly built LoftOptions to a native call; writing them passes the given object's
 * native pointer.
 */
using Teigha.Geometry;
using System;
using System.ComponentModel;
using Teigha.ComponentModel;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbLoftedSurface")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<LoftedSurface>))]
  public class LoftedSurface : Surface
  {
    unsafe internal OdDbLoftedSurface* GetImpObj()
    {
      var rv = (OdDbLoftedSurface*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return rv;
    }

    protected internal LoftedSurface(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    public unsafe LoftOptions LoftOptions
    {
      [Category("Misc")]
      get
      { var loftOpts = new LoftOptions();
        OdDbLoftOptions* pLoftOpts = (OdDbLoftOptions*)loftOpts.UnmanagedObject.ToPointer();
        // The surface receives the new object's native pointer, and the wrapper returned is
        // separate from the surface itself.
        Module1.apgb(GetImpObj(), pLoftOpts);
        GC.KeepAlive(this);
        return loftOpts;
      }
      set
      { var pLoftOpts = (OdDbLoftOptions*)value.UnmanagedObject.ToPointer();
        // The native status goes through Interop.Check, and value is dereferenced first, so it
        // cannot be null.
        Interop.Check((int)Module1.apgc(GetImpObj(), pLoftOpts));
        GC.KeepAlive(this);
      }
    }

    public unsafe int NumberOfCrossSections
    {
      [Category("Geometry")]
      get
      {
        int rv = Module1.apfw(GetImpObj());
        GC.KeepAlive(this);
        return rv;
      }
    }
  }
}
