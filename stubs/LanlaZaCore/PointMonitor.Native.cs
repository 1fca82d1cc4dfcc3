/*
 * Stand-in for the host's native side as the point monitor's wrappers reach it: the holder that
 * attaches an editor's point monitor to the host, the native input point (its points, history and
 * object snap masks) and the monitor's result (the tooltip text). An editor's monitor is attached
 * to its own document; the host tells the monitors of the active document of a point given at a
 * point prompt (Session.PointGiven): it calls the module's
 * MonitorInputPoint with the point as the raw, computed and snapped point and the point given
 * before as the last point, and shows the tooltip text the monitor appends on the command line.
 * A native point (OdGePoint3d*), an input point, a result and a native string (IcString*) are engine
 * objects held by GCHandles.
 */
using System;
using System.Text;
using Engine;
using LanlaZa.EditorInput;
using Teigha.Geometry;

internal unsafe struct PointerMonitorHolder
{
	// The holder's memory: the native monitor (a handle of its editor) and the host's callback,
	// which the editor's document keeps.
	internal static PointerMonitorHolder* AssignPointerMonitor(PointerMonitorHolder* p, Editor editor)
	{
		er* monitor = Module1.AllocateHandle((er*)p);
		Module1.SetHandleTarget(monitor, editor);
		Action<double[], double[]> callback = (last, point) => PointMonitorNative.Monitor((InputPointMonitor*)monitor, last, point);
		Native.Obj<HostDocument>(editor.Document.UnmanagedObject).PointMonitors.Add(callback);
		((IntPtr*)p)[1] = Native.Ptr(callback);
		return p;
	}

	internal static void ___RemovePointerMonitorReactor(PointerMonitorHolder* p)
	{
		foreach (HostDocument doc in Session.Documents)
			doc.PointMonitors.Remove(Native.Obj<Action<double[], double[]>>(((IntPtr*)p)[1]));
		Native.Free(((IntPtr*)p)[1]);
		Module1.FreeHandle((er*)p);
	}
}

// The native input point a point monitor or filter receives.
internal sealed class InputPoint
{
	internal bool PointComputed;
	internal int History;
	internal int OsnapMask;
	internal int OsnapOverrides;
	internal Point3d LastPoint, RawPoint, ComputedPoint, CartesianSnappedPoint, GrippedPoint, ObjectSnappedPoint;
}

internal static unsafe class InputPointNative
{
	internal static OdGiViewportDraw* GetDrawContext(IcEdInputPoint* p) => throw new NotSupportedException("InputPointNative.GetDrawContext");
	internal static int GetHistory(IcEdInputPoint* p) => Native.Obj<InputPoint>(p).History;
	internal static IcDb.OsnapMask GetOsnapMask(IcEdInputPoint* p) => (IcDb.OsnapMask)Native.Obj<InputPoint>(p).OsnapMask;
	internal static IcDb.OsnapMask GetOsnapOverrides(IcEdInputPoint* p) => (IcDb.OsnapMask)Native.Obj<InputPoint>(p).OsnapOverrides;
	internal static bool IsPointComputed(IcEdInputPoint* p) => Native.Obj<InputPoint>(p).PointComputed;
}

internal static unsafe class PointMonitorNative
{
	internal static Point3d GetLastPoint(IcEdInputPoint* p) => Native.Obj<InputPoint>(p).LastPoint;
	internal static Point3d GetRawPoint(IcEdInputPoint* p) => Native.Obj<InputPoint>(p).RawPoint;
	internal static Point3d GetComputedPoint(IcEdInputPoint* p) => Native.Obj<InputPoint>(p).ComputedPoint;
	internal static Point3d GetCartesianSnappedPoint(IcEdInputPoint* p) => Native.Obj<InputPoint>(p).CartesianSnappedPoint;
	internal static Point3d GetGrippedPoint(IcEdInputPoint* p) => Native.Obj<InputPoint>(p).GrippedPoint;
	internal static Point3d GetObjectSnappedPoint(IcEdInputPoint* p) => Native.Obj<InputPoint>(p).ObjectSnappedPoint;

	// The monitor's result: the tooltip text appended to it.
	internal static void AppendToolTipText(IcEdInputPointMonitorResult* p, string value) => Native.Obj<StringBuilder>(p).Append(value);
	internal static IcEdInputPointMonitorResult* CreateMonitorResult() => Native.Ptr<IcEdInputPointMonitorResult>(new StringBuilder());
	internal static string GetToolTipText(IcEdInputPointMonitorResult* p) => Native.Obj<StringBuilder>(p).ToString();
	internal static void DeleteMonitorResult(IcEdInputPointMonitorResult* p) => Native.Free(new IntPtr(p));

	internal static IcEdInputPoint* CreateInputPoint(bool pointComputed, int history, OdGePoint3d* lastPoint, OdGePoint3d* rawPoint, OdGePoint3d* grippedPoint, OdGePoint3d* cartesianSnappedPoint, OdGePoint3d* osnappedPoint, IcDb.OsnapMask osnapMask, IcDb.OsnapMask osnapOverrides, OdGePoint3d* computedPoint)
	{
		return Native.Ptr<IcEdInputPoint>(new InputPoint
		{
			PointComputed = pointComputed,
			History = history,
			OsnapMask = (int)osnapMask,
			OsnapOverrides = (int)osnapOverrides,
			LastPoint = Point(lastPoint),
			RawPoint = Point(rawPoint),
			ComputedPoint = Point(computedPoint),
			CartesianSnappedPoint = Point(cartesianSnappedPoint),
			GrippedPoint = Point(grippedPoint),
			ObjectSnappedPoint = Point(osnappedPoint)
		});
	}

	internal static void DeleteInputPoint(IcEdInputPoint* p) => Native.Free(new IntPtr(p));

	private static Point3d Point(OdGePoint3d* p)
	{
		double[] xyz = Native.Obj<double[]>(p);
		return new Point3d(xyz[0], xyz[1], xyz[2]);
	}

	// A native string takes the text.
	internal static void SetString(IcString* s, string text) => Native.Obj<StringBuilder>(s).Clear().Append(text);

	// The host at a point given: the monitor's callback, then the tooltip it asks for.
	internal static void Monitor(InputPointMonitor* monitor, double[] last, double[] point)
	{
		OdGePoint3d* lastPoint = Native.Ptr<OdGePoint3d>(last);
		OdGePoint3d* givenPoint = Native.Ptr<OdGePoint3d>(point);
		StringBuilder tooltip = new StringBuilder();
		IcString* tooltipString = Native.Ptr<IcString>(tooltip);
		bool append = false;
		try
		{
			Module1.MonitorInputPoint(monitor, &append, tooltipString, null, Native.Ptr<IcApDocument>(Session.ActiveDocument), true, 0,
				lastPoint, givenPoint, givenPoint, givenPoint, givenPoint, default(IcDb.OsnapMask), null, default(IcDb.OsnapMask), null,
				null, null, null, null, null, null, null, givenPoint, null);
		}
		finally
		{
			Native.Free(new IntPtr(lastPoint));
			Native.Free(new IntPtr(givenPoint));
			Native.Free(new IntPtr(tooltipString));
		}
		if (append)
		{
			Session.WriteLine("");
			Session.WriteLine("Tooltip:");
			Session.Write(tooltip.ToString());
		}
	}
}
