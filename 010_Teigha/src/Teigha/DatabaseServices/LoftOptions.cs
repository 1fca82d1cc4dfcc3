/*
 * Owns a native loft options object, validates curves against it and copies it. Path checks run
 * inline and throw on a bad status, while cross-section and combined checks return a
 * LoftOptionsCheckCurvesOut built from this instance. Clone and DeleteUnmanagedObject pair an
 * allocation of one size with a native initialisation or teardown call.
 */
using Teigha.Geometry;
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbLoftOptions")]
  public partial class LoftOptions : DisposableWrapper, System.ICloneable
  {
    unsafe internal OdDbLoftOptions* GetImpObj()
    {
      var rv = (OdDbLoftOptions*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return rv;
    }

    protected internal LoftOptions(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    public unsafe void CheckPathCurve(Entity pathCurve, bool displayErrorMessages)
    {
      ErrorStatus es;
      var pImp = this.GetImpObj();
      // Any status other than OK is rethrown as a Teigha exception carrying that status.
      if ((es = (ErrorStatus)Module1.asxf(pImp, pathCurve.GetImpObj(), displayErrorMessages)) != ErrorStatus.OK)
        throw new Teigha.Runtime.Exception(es);
      GC.KeepAlive(this);
    }

    public LoftOptionsCheckCurvesOut CheckCrossSectionCurves(Entity[] crossSectionCurves, bool displayErrorMessages)
    {
      return new LoftOptionsCheckCurvesOut(this, crossSectionCurves, displayErrorMessages);
    }

    public LoftOptionsCheckCurvesOut CheckLoftCurves(Entity[] crossSectionCurves,
      Entity[] guideCurves, Entity pPathCurve, bool displayErrorMessages)
    {
      return new LoftOptionsCheckCurvesOut(this, crossSectionCurves, guideCurves, pPathCurve, displayErrorMessages);
    }

    public unsafe object Clone()
    {
       OdDbLoftOptions* p1 = (OdDbLoftOptions*)Module1.@new(8ul);
       OdDbLoftOptions* rv = null;
       try {
          if (p1 != null)
             rv = Module1.apeh(p1, GetImpObj());
       }
       catch {
          // Frees the raw allocation if the native copy throws, then rethrows.
          Module1.delete(p1, 8ul);
          throw;
       }
       // Passing true makes the clone own, and later delete, its native copy.
       var rvWrapper = new LoftOptions(new System.IntPtr(rv), true);
       GC.KeepAlive(this);
       return rvWrapper;
      }

    protected override sealed unsafe void DeleteUnmanagedObject()
    { var pObj = GetImpObj();
      if (pObj != null) { Module1.apei(pObj); Module1.delete(pObj, 8ul); }
      GC.KeepAlive(this);
    }
  }
}
