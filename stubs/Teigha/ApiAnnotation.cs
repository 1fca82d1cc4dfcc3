// Stand-in for the host's native side: the drawing toolkit's annotation scale and object context
// entries that the managed Teigha.DatabaseServices wrappers call. Not rebuilt here; no job
// reaches them yet.
using System;

internal unsafe partial class Module1
{
    internal static OdDbAnnotationScale* DbAnnotationScaleNew() => throw new NotSupportedException("DbAnnotationScaleNew");
    internal static string DbAnnotationScaleName(OdDbAnnotationScale* scale) => throw new NotSupportedException("DbAnnotationScaleName");
    internal static void DbAnnotationScaleSetName(OdDbAnnotationScale* scale, string name) => throw new NotSupportedException("DbAnnotationScaleSetName");
    internal static double DbAnnotationScalePaperUnits(OdDbAnnotationScale* scale) => throw new NotSupportedException("DbAnnotationScalePaperUnits");
    internal static void DbAnnotationScaleSetPaperUnits(OdDbAnnotationScale* scale, double units) => throw new NotSupportedException("DbAnnotationScaleSetPaperUnits");
    internal static double DbAnnotationScaleDrawingUnits(OdDbAnnotationScale* scale) => throw new NotSupportedException("DbAnnotationScaleDrawingUnits");
    internal static void DbAnnotationScaleSetDrawingUnits(OdDbAnnotationScale* scale, double units) => throw new NotSupportedException("DbAnnotationScaleSetDrawingUnits");
    internal static double DbAnnotationScaleScale(OdDbAnnotationScale* scale) => throw new NotSupportedException("DbAnnotationScaleScale");

    internal static OdDbObjectContextCollection* DbObjectContextManagerContextCollection(OdDbObjectContextManager* manager, string collectionName) => throw new NotSupportedException("DbObjectContextManagerContextCollection");
    internal static OdDbObjectContext* DbObjectContextCollectionGetContext(OdDbObjectContextCollection* collection, string contextName) => throw new NotSupportedException("DbObjectContextCollectionGetContext");
    internal static bool DbObjectContextCollectionHasContext(OdDbObjectContextCollection* collection, string contextName) => throw new NotSupportedException("DbObjectContextCollectionHasContext");
    internal static int DbObjectContextCollectionAddContext(OdDbObjectContextCollection* collection, OdDbObjectContext* context) => throw new NotSupportedException("DbObjectContextCollectionAddContext");
    internal static int DbObjectContextCollectionRemoveContext(OdDbObjectContextCollection* collection, string contextName) => throw new NotSupportedException("DbObjectContextCollectionRemoveContext");

    internal static bool DbObjectHasContext(OdDbObject* obj, OdDbObjectContext* context) => throw new NotSupportedException("DbObjectHasContext");
    internal static int DbObjectAddContext(OdDbObject* obj, OdDbObjectContext* context) => throw new NotSupportedException("DbObjectAddContext");
    internal static int DbObjectRemoveContext(OdDbObject* obj, OdDbObjectContext* context) => throw new NotSupportedException("DbObjectRemoveContext");
    internal static int DbEntityAnnotative(OdDbEntity* entity) => throw new NotSupportedException("DbEntityAnnotative");
    internal static int DbEntitySetAnnotative(OdDbEntity* entity, int state) => throw new NotSupportedException("DbEntitySetAnnotative");

    internal static OdDbAnnotationScale* DbViewportAnnotationScale(OdDbViewport* viewport) => throw new NotSupportedException("DbViewportAnnotationScale");
    internal static int DbViewportSetAnnotationScale(OdDbViewport* viewport, OdDbAnnotationScale* scale) => throw new NotSupportedException("DbViewportSetAnnotationScale");
    internal static double DbViewportCustomScale(OdDbViewport* viewport) => throw new NotSupportedException("DbViewportCustomScale");
    internal static void DbViewportSetCustomScale(OdDbViewport* viewport, double scale) => throw new NotSupportedException("DbViewportSetCustomScale");
}
