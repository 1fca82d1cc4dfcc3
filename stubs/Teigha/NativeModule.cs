/*
 * Stand-in for the host's native side: the native toolkit entries that the Teigha project calls
 * through NativeModule and no file defines. Signatures follow the calls. No job reaches them yet, so each
 * throws NotSupportedException with its own name; the raw-memory entries (delete) are
 * real unmanaged memory from the engine (Engine.Native.Alloc / FreeMemory).
 */
internal static class NativeModule
{
    internal static unsafe void delete(void* p, ulong size) => global::Engine.Native.FreeMemory(p);
    internal static unsafe uint DrawableOverrule_RegenSupportFlags(global::OdGiDrawableOverrule* a0, global::OdGiDrawable* a1) => throw new global::System.NotSupportedException("DrawableOverrule_RegenSupportFlags");
    internal static unsafe uint DrawableOverrule_SetAttributes(global::OdGiDrawableOverrule* a0, global::OdGiDrawable* a1, global::OdGiDrawableTraits* a2) => throw new global::System.NotSupportedException("DrawableOverrule_SetAttributes");
    internal static unsafe void DrawableOverrule_SetIdFilter(global::NativeBlock1142* a0, global::Teigha.DatabaseServices.ObjectId[] a1) => throw new global::System.NotSupportedException("DrawableOverrule_SetIdFilter");
    internal static unsafe void DrawableOverrule_ViewportDraw(global::OdGiDrawableOverrule* a0, global::OdGiDrawable* a1, global::OdGiViewportDraw* a2) => throw new global::System.NotSupportedException("DrawableOverrule_ViewportDraw");
    internal static unsafe uint DrawableOverrule_ViewportDrawLogicalFlags(global::OdGiDrawableOverrule* a0, global::OdGiDrawable* a1, global::OdGiViewportDraw* a2) => throw new global::System.NotSupportedException("DrawableOverrule_ViewportDrawLogicalFlags");
    internal static unsafe bool DrawableOverrule_WorldDraw(global::OdGiDrawableOverrule* a0, global::OdGiDrawable* a1, global::OdGiWorldDraw* a2) => throw new global::System.NotSupportedException("DrawableOverrule_WorldDraw");
    internal static unsafe int* LinetypeArray_At(global::Block52* a0, uint a1) => throw new global::System.NotSupportedException("LinetypeArray_At");
    internal static unsafe void LinetypeArray_Clear(global::Block52* a0) => throw new global::System.NotSupportedException("LinetypeArray_Clear");
    internal static unsafe void ReleaseArrayBuffer(long a0) => throw new global::System.NotSupportedException("ReleaseArrayBuffer");
    internal static unsafe void TextStyle_SetTrackKerning(global::OdGiTextStyle* a0, double a1) => throw new global::System.NotSupportedException("TextStyle_SetTrackKerning");
}
