/*
 * Wraps a native plane surface as a Surface; its constructor is internal, so only code in this
 * assembly creates instances.
 */
using Teigha.Geometry;
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbPlaneSurface")]
  public class PlaneSurface : Surface
  {
    unsafe internal OdDbPlaneSurface * GetImpObj()
    {
      var rv = (OdDbPlaneSurface *)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return rv;
    }

    internal PlaneSurface(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
