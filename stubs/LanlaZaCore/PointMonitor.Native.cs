/*
 * Stand-in for the host's native side as the point monitor's wrappers reach it: the points the
 * native input point holds, and the tooltip text of the monitor's result. The host calls a point
 * monitor only while the cursor moves over a drawing view, which no job does, so each function
 * throws NotSupportedException with its name.
 */
using System;
using Teigha.Geometry;

internal static unsafe class PointMonitorNative
{
	internal static Point3d GetLastPoint(IcEdInputPoint* p) => throw new NotSupportedException("PointMonitorNative.GetLastPoint");
	internal static Point3d GetRawPoint(IcEdInputPoint* p) => throw new NotSupportedException("PointMonitorNative.GetRawPoint");
	internal static Point3d GetComputedPoint(IcEdInputPoint* p) => throw new NotSupportedException("PointMonitorNative.GetComputedPoint");
	internal static Point3d GetCartesianSnappedPoint(IcEdInputPoint* p) => throw new NotSupportedException("PointMonitorNative.GetCartesianSnappedPoint");
	internal static Point3d GetGrippedPoint(IcEdInputPoint* p) => throw new NotSupportedException("PointMonitorNative.GetGrippedPoint");
	internal static Point3d GetObjectSnappedPoint(IcEdInputPoint* p) => throw new NotSupportedException("PointMonitorNative.GetObjectSnappedPoint");
	internal static void AppendToolTipText(IcEdInputPointMonitorResult* p, string value) => throw new NotSupportedException("PointMonitorNative.AppendToolTipText");
}
