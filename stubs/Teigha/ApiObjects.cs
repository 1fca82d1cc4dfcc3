// Stand-in for the host's native side: the drawing toolkit's object, entity and drawable entries
// (copying, offsets, shared properties, layouts, registered applications, dynamic block values)
// that the managed Teigha wrappers call. Not rebuilt here; no job reaches them yet.
using System;

internal unsafe partial class Module1
{
    internal static void RxObjectCopyFrom(OdRxObject* obj, OdRxObject* source) => throw new NotSupportedException("RxObjectCopyFrom");
    internal static double DbDatabaseDimscale(OdDbDatabase* db) => throw new NotSupportedException("DbDatabaseDimscale");
    internal static Teigha.DatabaseServices.ObjectId DbBlockTableRecordLayoutId(OdDbBlockTableRecord* record) => throw new NotSupportedException("DbBlockTableRecordLayoutId");
    internal static void DbEntitySetPropertiesFrom(OdDbEntity* entity, OdDbEntity* source) => throw new NotSupportedException("DbEntitySetPropertiesFrom");
    internal static int DbCurveGetOffsetCurves(OdDbCurve* curve, double offsetDist, Block23* offsetCurves) => throw new NotSupportedException("DbCurveGetOffsetCurves");
    internal static void DbAttributeSetIsMTextAttribute(OdDbAttribute* attribute, bool isMText) => throw new NotSupportedException("DbAttributeSetIsMTextAttribute");
    internal static object DbDynBlockReferencePropertyValue(OdDbDynBlockReferencePropertyArray* array, int index) => throw new NotSupportedException("DbDynBlockReferencePropertyValue");
    internal static bool GiDrawableWorldDraw(OdGiDrawable* drawable, OdGiWorldDraw* worldDraw) => throw new NotSupportedException("GiDrawableWorldDraw");
}
