/*
 * Owns a native revolve options object and offers a revolve-curve check and native copying.
 * CheckRevolveCurve builds a RevolveOptionsCheckRevolveCurveOut from this instance and the axis
 * arguments. Clone and DeleteUnmanagedObject pair an allocation of one size with a native
 * initialisation or teardown call.
 */
using Teigha.Geometry;
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbRevolveOptions")]
  public partial class RevolveOptions : DisposableWrapper, System.ICloneable
  {
    unsafe internal OdDbRevolveOptions* GetImpObj()
    {
      var rv = (OdDbRevolveOptions*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return rv;
    }

    protected internal RevolveOptions(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    public RevolveOptionsCheckRevolveCurveOut CheckRevolveCurve(Entity ent,
      Point3d axisPnt, Vector3d axisDir, bool displayErrorMessages)
    {
      return new RevolveOptionsCheckRevolveCurveOut(this, ent, axisPnt, axisDir, displayErrorMessages);
    }

    public unsafe object Clone()
    {
       OdDbRevolveOptions* p1 = (OdDbRevolveOptions*)Module1.@new(8ul);
       OdDbRevolveOptions* rv = null;
       try {
          if (p1 != null)
             rv = Module1.apay(p1, GetImpObj());
       }
       catch {
          // Releases the raw memory when the native copy throws, then rethrows.
          Module1.delete(p1, 8ul);
          throw;
       }
       // The clone owns its native copy.
       var rvWrapper = new RevolveOptions(new System.IntPtr(rv), true);
       GC.KeepAlive(this);
       return rvWrapper;
      }

    protected override sealed unsafe void DeleteUnmanagedObject()  // Destructor
    { var pObj = GetImpObj();
      // Skips teardown when no native object is attached.
      if (pObj != null) { Module1.ativ(pObj); Module1.delete(pObj, 8ul); }
      GC.KeepAlive(this);
    }
  }
}
