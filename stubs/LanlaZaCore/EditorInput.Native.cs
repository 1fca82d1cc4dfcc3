/*
 * Stand-in for the host's native side as the editor-input wrappers of 006 reach it: the native jig,
 * (public: the jig classes' protected members name it), the selection-set method codes and the holders of the editor's point filter and
 * selection filter reactors (the point monitor's: PointMonitor.Native.cs). What no job needs yet throws NotSupportedException with its own name.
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

internal unsafe struct SelectionFilterHolder
{
	// The editor raises its prompt events itself around each prompt (Editor.DoPrompt): the holder only marks them subscribed.
	internal static SelectionFilterHolder* AssignPointerSelectionFilter(SelectionFilterHolder* p, Editor editor) => p;
	internal static void ___RemovePointerSelectionFilter(SelectionFilterHolder* p) { }
}
