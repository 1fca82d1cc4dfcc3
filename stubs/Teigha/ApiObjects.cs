// Stand-in for the host's native side: the drawing toolkit's object, entity and drawable entries
// (copying, offsets, shared properties, layouts, registered applications, dynamic block values)
// that the managed Teigha wrappers call. Not rebuilt here; what no job reaches throws.
using System;

internal unsafe partial class Module1
{
    internal static void DbEntitySetPropertiesFrom(OdDbEntity* entity, OdDbEntity* source) => EngineBridge.SetPropertiesFrom(EngineBridge.Obj(entity), EngineBridge.Obj(source));
    internal static int DbCurveGetOffsetCurves(OdDbCurve* curve, double offsetDist, Block23* offsetCurves) => EngineBridge.OffsetCurves(EngineBridge.Obj(curve), offsetDist, Engine.Native.Obj<PtrArrayNode>(offsetCurves));
    internal static void DbAttributeSetIsMTextAttribute(OdDbAttribute* attribute, bool isMText) => throw new NotSupportedException("DbAttributeSetIsMTextAttribute");
    internal static object DbDynBlockReferencePropertyValue(OdDbDynBlockReferencePropertyArray* array, int index) => Engine.Native.Obj<DynPropertyArrayNode>(array).Values[index];
    internal static bool GiDrawableWorldDraw(OdGiDrawable* drawable, OdGiWorldDraw* worldDraw) => OverruleNode.DefaultWorldDraw(drawable, worldDraw);
}
