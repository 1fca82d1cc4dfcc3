/*
 * The result of checking a sweep path curve: whether it is closed and planar, and the plane's
 * normal. The constructor runs the native check.
 */
using System.Runtime.InteropServices;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public class SweepOptionsCheckSweepCurveOut
  {
    internal unsafe SweepOptionsCheckSweepCurveOut(SweepOptions options, Entity sweepEnt, [MarshalAs(UnmanagedType.U1)] bool displayErrorMessages)
    {
      Module1.DbSweepOptionsCheckSweepCurve(options.GetImpObj(), sweepEnt.GetImpObj(), displayErrorMessages);
      System.GC.KeepAlive(options);
      System.GC.KeepAlive(sweepEnt);
    }
  }
}
