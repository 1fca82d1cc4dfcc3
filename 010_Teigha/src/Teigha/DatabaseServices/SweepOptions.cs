/*
 * Owns a native sweep options object, validates path and sweep curves against it and copies it
 * natively. CheckPathCurve runs inline and throws on a bad status, while CheckSweepCurve returns a
 * SweepOptionsCheckSweepCurveOut built from this instance. Clone and DeleteUnmanagedObject pair an
 * allocation of one size with a native initialisation or teardown call.
 */
using Teigha.Geometry;
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbSweepOptions")]
  public class SweepOptions : DisposableWrapper, System.ICloneable
  {
    unsafe internal OdDbSweepOptions* GetImpObj()
    {
      var rv = (OdDbSweepOptions*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return rv;
    }

    protected internal SweepOptions(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    public unsafe void CheckPathCurve(Entity pathEnt, bool displayErrorMessages)
    {
      ErrorStatus erres;
      var pImp = this.GetImpObj();
      // Any non-OK status is rethrown as a Teigha exception carrying that status.
      if ((erres = (ErrorStatus)Module1.atqa(pImp, pathEnt.GetImpObj(), displayErrorMessages)) !=
        ErrorStatus.OK)
        throw new Teigha.Runtime.Exception(erres, "Failed CheckPathCurve");
      GC.KeepAlive(this);
    }

    public SweepOptionsCheckSweepCurveOut CheckSweepCurve(Entity sweepEnt, bool displayErrorMessages)
    {
      return new SweepOptionsCheckSweepCurveOut(this, sweepEnt, displayErrorMessages);
    }

    public unsafe object Clone()
    {
       OdDbSweepOptions* p1 = (OdDbSweepOptions*)Module1.@new(8ul);
       OdDbSweepOptions* rv = null;
       try {
          if (p1 != null)
             rv = Module1.aorl(p1, GetImpObj());
       }
       catch {
          // Frees the raw allocation before rethrowing a copy failure.
          Module1.delete(p1, 8ul);
          throw;
       }
       var rvWrapper = new SweepOptions(new System.IntPtr(rv), true);
       GC.KeepAlive(this);
       return rvWrapper;
      }

    protected override sealed unsafe void DeleteUnmanagedObject()  // Destructor
    { var pObj = GetImpObj(); 
      // Native teardown runs before the memory is freed.
      if (pObj != null) { Module1.asmo(pObj); Module1.delete(pObj, 8ul); }
      GC.KeepAlive(this);
    }
  }
}
