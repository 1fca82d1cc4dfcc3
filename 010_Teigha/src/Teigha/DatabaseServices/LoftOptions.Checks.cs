/*
 * The native halves of the loft and revolve options: new option objects, and the curve checks
 * whose results the Check...Out classes hold. Interop.Check turns a native result code into a
 * Teigha.Runtime.Exception.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  internal static class Interop
  {
    internal static void Check(int result)
    {
      if ((ErrorStatus)result != ErrorStatus.OK)
        throw new Teigha.Runtime.Exception((ErrorStatus)result);
    }
  }

  public partial class LoftOptions
  {
    public unsafe LoftOptions()
      : base(new IntPtr(Module1.DbLoftOptionsNew()), true)
    {
    }
  }

  public partial class RevolveOptions
  {
    public unsafe RevolveOptions()
      : base(new IntPtr(Module1.DbRevolveOptionsNew()), true)
    {
    }
  }

  public partial class LoftOptionsCheckCurvesOut
  {
    internal unsafe LoftOptionsCheckCurvesOut(LoftOptions options, Entity[] crossSectionCurves, bool displayErrorMessages)
      : this(options, crossSectionCurves, null, null, displayErrorMessages)
    {
    }

    internal unsafe LoftOptionsCheckCurvesOut(LoftOptions options, Entity[] crossSectionCurves, Entity[] guideCurves, Entity pathCurve, bool displayErrorMessages)
    {
      Interop.Check(Module1.DbLoftOptionsCheckCurves(options.GetImpObj(), ToPointers(crossSectionCurves), ToPointers(guideCurves),
        pathCurve == null ? IntPtr.Zero : pathCurve.UnmanagedObject, displayErrorMessages, out m_allOpen, out m_allClosed, out m_allPlanar));
      GC.KeepAlive(options);
      GC.KeepAlive(crossSectionCurves);
      GC.KeepAlive(guideCurves);
      GC.KeepAlive(pathCurve);
    }

    private static IntPtr[] ToPointers(Entity[] entities)
    {
      IntPtr[] ret = new IntPtr[entities == null ? 0 : entities.Length];
      for (int i = 0; i < ret.Length; i++)
        ret[i] = entities[i].UnmanagedObject;
      return ret;
    }
  }

  public partial class RevolveOptionsCheckRevolveCurveOut
  {
    internal unsafe RevolveOptionsCheckRevolveCurveOut(RevolveOptions options, Entity ent, Point3d axisPnt, Vector3d axisDir, bool displayErrorMessages)
    {
      Interop.Check(Module1.DbRevolveOptionsCheckRevolveCurve(options.GetImpObj(), ent.GetImpObj(), axisPnt, axisDir, displayErrorMessages,
        out m_closed, out m_endPointsOnAxis, out m_planar));
      GC.KeepAlive(options);
      GC.KeepAlive(ent);
    }
  }
}
