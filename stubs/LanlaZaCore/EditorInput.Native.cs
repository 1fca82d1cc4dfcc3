/*
 * Stand-in for the host's native side as the editor-input wrappers of 006 reach it: the native jig,
 * (public: the jig classes' protected members name it), the selection-set method codes and the holders of the editor's point filter, point monitor and
 * selection filter reactors. What no job needs yet throws NotSupportedException with its own name.
 */
using System;
using LanlaZa.EditorInput;

public struct IcEdJig
{
	public enum DragStatus
	{
		kModeless = -17,
		kCancel = -4,
		kNull = -1,
		kNormal = 0
	}
}

internal struct IcEdSelectionSetEnums
{
	internal enum SelectionSetMethod
	{
		ssmPickPoint,
		ssmPickPointSingleOnly,
		ssmWindow,
		ssmWindowSingleOnly,
		ssmWindowPolygon,
		ssmWindowPolygonSingleOnly,
		ssmCrossingWindow,
		ssmCrossingWindowSingleOnly,
		ssmCrossingPolygon,
		ssmSubDesignationPickPoint,
		ssmSubDesignationWindow,
		ssmSubDesignationCrossingWindow,
		ssmFence
	}
}

internal unsafe struct PointerFilterHolder
{
	internal static PointerFilterHolder* AssignPointerFilter(PointerFilterHolder* p, Editor editor) => throw new NotSupportedException("AssignPointerFilter");
	internal static void ___RemovePointerFilterReactor(PointerFilterHolder* p) => throw new NotSupportedException("___RemovePointerFilterReactor");
}

internal unsafe struct PointerMonitorHolder
{
	internal static PointerMonitorHolder* AssignPointerMonitor(PointerMonitorHolder* p, Editor editor) => throw new NotSupportedException("AssignPointerMonitor");
	internal static void ___RemovePointerMonitorReactor(PointerMonitorHolder* p) => throw new NotSupportedException("___RemovePointerMonitorReactor");
}

internal unsafe struct SelectionFilterHolder
{
	internal static SelectionFilterHolder* AssignPointerSelectionFilter(SelectionFilterHolder* p, Editor editor) => throw new NotSupportedException("AssignPointerSelectionFilter");
	internal static void ___RemovePointerSelectionFilter(SelectionFilterHolder* p) => throw new NotSupportedException("___RemovePointerSelectionFilter");
}

// The native input point a point monitor or filter receives.
internal static unsafe class InputPointNative
{
	internal static OdGiViewportDraw* GetDrawContext(IcEdInputPoint* p) => throw new NotSupportedException("InputPointNative.GetDrawContext");
	internal static int GetHistory(IcEdInputPoint* p) => throw new NotSupportedException("InputPointNative.GetHistory");
	internal static IcDb.OsnapMask GetOsnapMask(IcEdInputPoint* p) => throw new NotSupportedException("InputPointNative.GetOsnapMask");
	internal static IcDb.OsnapMask GetOsnapOverrides(IcEdInputPoint* p) => throw new NotSupportedException("InputPointNative.GetOsnapOverrides");
	internal static bool IsPointComputed(IcEdInputPoint* p) => throw new NotSupportedException("InputPointNative.IsPointComputed");
}
