/*
 * Wraps a native revolved surface and exposes an entity obtained from it along with its revolve
 * options. Options are read into a newly built RevolveOptions and written by passing another
 * options object's native pointer.
 */
using Teigha.Geometry;
using System;
using System.ComponentModel;
using Teigha.ComponentModel;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<RevolvedSurface>))]
  [Wrapper("AcDbRevolvedSurface")]
  public class RevolvedSurface : Surface
  {
    unsafe internal OdDbRevolvedSurface* GetImpObj()
    {
      var rv = (OdDbRevolvedSurface*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return rv;
    }

    protected internal RevolvedSurface(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    unsafe public Entity RevolveEntity
    {
      get
      {
         OdDbEntity* rv = Module1.appw(GetImpObj());
         // A null native result maps to null instead of a wrapper.
         if (rv == null){ GC.KeepAlive(this); return null; }
         // With autoDelete false, the returned wrapper does not delete the native entity.
         var resResult = (Entity)RXObject.Create(new System.IntPtr(rv), false);
         GC.KeepAlive(this);
         return resResult;
      }
    }

    unsafe public RevolveOptions RevolveOptions
    {
      get
      { var revOpts = new RevolveOptions();
        OdDbRevolveOptions* pRevOpts = (OdDbRevolveOptions*)revOpts.UnmanagedObject.ToPointer();
        Module1.apqe(GetImpObj(), pRevOpts);
        GC.KeepAlive(this);
        return revOpts;
      }
      set
      { var pRevOpts = (OdDbRevolveOptions*)value.UnmanagedObject.ToPointer();
        // value is dereferenced, so it must not be null.
        Module1.apqf(GetImpObj(), pRevOpts);
        GC.KeepAlive(this);
      }
    }
  }
}
