/*
 * Stand-in for the host's native side: the native toolkit entries that the Teigha project calls
 * through NativeMethods and no file defines. Signatures follow the calls. No job reaches them yet, so each
 * throws NotSupportedException with its own name; the raw-memory entries (delete) are
 * real unmanaged memory from the engine (Engine.Native.Alloc / FreeMemory).
 */
internal static class NativeMethods
{
    internal static unsafe void delete(void* p, ulong size) => global::Engine.Native.FreeMemory(p);
    internal static unsafe void DestructGripMode(global::OdDbMultiModesGripPE.GripMode* a0) => throw new global::System.NotSupportedException("DestructGripMode");
    internal static unsafe void* GetAbstractViewPEClass() => throw new global::System.NotSupportedException("GetAbstractViewPEClass");
    internal static unsafe void* GetAbstractViewportDataClass() => throw new global::System.NotSupportedException("GetAbstractViewportDataClass");
    internal static unsafe int GetColumnCount(global::OdDbBlockPropertiesTable* a0) => throw new global::System.NotSupportedException("GetColumnCount");
    internal static unsafe int GetRowCount(global::OdDbBlockPropertiesTable* a0) => throw new global::System.NotSupportedException("GetRowCount");
    internal static unsafe void ReleaseGripDataArrayBuffer(long a0) => throw new global::System.NotSupportedException("ReleaseGripDataArrayBuffer");
    internal static unsafe void ReleaseGripModeArrayBuffer(long a0) => throw new global::System.NotSupportedException("ReleaseGripModeArrayBuffer");
    internal static unsafe void SetGeometryOverruleIdFilter(global::NativeBlock1062* a0, global::Teigha.DatabaseServices.ObjectId[] a1) => throw new global::System.NotSupportedException("SetGeometryOverruleIdFilter");
    internal static unsafe void SetGripOverruleIdFilter(global::NativeBlock1073* a0, global::Teigha.DatabaseServices.ObjectId[] a1) => throw new global::System.NotSupportedException("SetGripOverruleIdFilter");
}
