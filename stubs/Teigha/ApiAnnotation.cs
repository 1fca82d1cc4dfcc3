// Stand-in for the host's native side: the drawing toolkit's annotation scale and object context
// entries that the managed Teigha.DatabaseServices wrappers call, over the engine's annotation
// scales (stubs/Engine/Annotation.cs). A scale's pointer is its engine context; the context
// manager's is the drawing; the "ACDB_ANNOTATIONSCALES" collection and its iterators are nodes of
// their own. A call the toolkit refuses answers its error status.
using System;
using System.Collections.Generic;
using Engine;
using Teigha.Runtime;

/// <summary>A drawing's collection of object contexts.</summary>
internal sealed class ContextCollectionNode
{
    internal Drawing Drawing;
}

/// <summary>An iterator over the scales of a drawing, as they were when it was made.</summary>
internal sealed class ContextIteratorNode
{
    internal List<DbObject> Scales;
    internal int Index;
}

internal unsafe partial class Module1
{
    private static readonly Dictionary<Drawing, ContextCollectionNode> s_contextCollections = new Dictionary<Drawing, ContextCollectionNode>();

    private static AnnotationScale Scale(void* scale) => Engine.Native.Obj<AnnotationScale>(scale);
    private static OdDbAnnotationScale* Ptr(AnnotationScale scale) => Engine.Native.Ptr<OdDbAnnotationScale>(scale);
    private static int Status(bool ok, ErrorStatus otherwise) => (int)(ok ? ErrorStatus.OK : otherwise);

    internal static OdDbAnnotationScale* DbAnnotationScaleNew() => Ptr(new AnnotationScale());
    internal static string DbAnnotationScaleName(OdDbAnnotationScale* scale) => Scale(scale).Name;
    internal static void DbAnnotationScaleSetName(OdDbAnnotationScale* scale, string name) => Scale(scale).Name = name;
    internal static double DbAnnotationScalePaperUnits(OdDbAnnotationScale* scale) => Scale(scale).PaperUnits;
    internal static void DbAnnotationScaleSetPaperUnits(OdDbAnnotationScale* scale, double units) => Scale(scale).PaperUnits = units;
    internal static double DbAnnotationScaleDrawingUnits(OdDbAnnotationScale* scale) => Scale(scale).DrawingUnits;
    internal static void DbAnnotationScaleSetDrawingUnits(OdDbAnnotationScale* scale, double units) => Scale(scale).DrawingUnits = units;
    internal static double DbAnnotationScaleScale(OdDbAnnotationScale* scale) => Scale(scale).Scale;

    internal static OdDbAnnotationScale* DbDatabaseCannoscale(OdDbDatabase* db) => Ptr(Annotation.Current(EngineBridge.Db(db)));

    internal static void DbDatabaseSetCannoscale(OdDbDatabase* db, OdDbAnnotationScale* scale)
    {
        if (!Annotation.SetCurrent(EngineBridge.Db(db), Scale(scale)))
            throw new Teigha.Runtime.Exception(ErrorStatus.InvalidInput);
    }

    internal static double DbDatabaseDimscale(OdDbDatabase* db) => EngineBridge.Db(db).Get<double>("DIMSCALE", 1.0);

    internal static OdDbObjectContextManager* DbDatabaseObjectContextManager(OdDbDatabase* db) => (OdDbObjectContextManager*)db;

    internal static OdDbObjectContextCollection* DbObjectContextManagerContextCollection(OdDbObjectContextManager* manager, string collectionName)
    {
        if (collectionName != Annotation.Collection)
            return null;
        Drawing drawing = EngineBridge.Db(manager);
        lock (s_contextCollections)
        {
            if (!s_contextCollections.TryGetValue(drawing, out ContextCollectionNode node))
                s_contextCollections.Add(drawing, node = new ContextCollectionNode { Drawing = drawing });
            return Engine.Native.Ptr<OdDbObjectContextCollection>(node);
        }
    }

    private static Drawing ContextDrawing(OdDbObjectContextCollection* collection) => Engine.Native.Obj<ContextCollectionNode>(collection).Drawing;

    internal static OdDbObjectContext* DbObjectContextCollectionGetContext(OdDbObjectContextCollection* collection, string contextName) =>
        (OdDbObjectContext*)Ptr(Annotation.Context(Annotation.Find(ContextDrawing(collection), contextName)));

    internal static bool DbObjectContextCollectionHasContext(OdDbObjectContextCollection* collection, string contextName) =>
        Annotation.Find(ContextDrawing(collection), contextName) != null;

    // The context added is the one the caller holds: from now on it is the drawing's scale.
    internal static int DbObjectContextCollectionAddContext(OdDbObjectContextCollection* collection, OdDbObjectContext* context)
    {
        AnnotationScale scale = Scale(context);
        if (Annotation.Add(ContextDrawing(collection), scale))
            return (int)ErrorStatus.OK;
        return (int)(scale.Record != null || Annotation.Find(ContextDrawing(collection), scale.Name) != null ? ErrorStatus.DuplicateRecordName : ErrorStatus.InvalidInput);
    }

    internal static int DbObjectContextCollectionRemoveContext(OdDbObjectContextCollection* collection, string contextName)
    {
        Drawing drawing = ContextDrawing(collection);
        if (Annotation.Find(drawing, contextName) == null)
            return (int)ErrorStatus.KeyNotFound;
        return Status(Annotation.Remove(drawing, contextName), ErrorStatus.CannotBeErasedByCaller);
    }

    internal static OdDbObjectContextCollectionIterator* DbObjectContextCollectionNewIterator(OdDbObjectContextCollection* collection) =>
        Engine.Native.Ptr<OdDbObjectContextCollectionIterator>(new ContextIteratorNode { Scales = new List<DbObject>(Annotation.Scales(ContextDrawing(collection))) });

    internal static OdDbObjectContext* DbObjectContextCollectionIteratorGetContext(OdDbObjectContextCollectionIterator* it)
    {
        ContextIteratorNode node = Engine.Native.Obj<ContextIteratorNode>(it);
        return (OdDbObjectContext*)Ptr(Annotation.Context(node.Scales[node.Index]));
    }

    internal static void DbObjectContextCollectionIteratorNext(OdDbObjectContextCollectionIterator* it) => Engine.Native.Obj<ContextIteratorNode>(it).Index++;

    internal static bool DbObjectContextCollectionIteratorDone(OdDbObjectContextCollectionIterator* it)
    {
        ContextIteratorNode node = Engine.Native.Obj<ContextIteratorNode>(it);
        return node.Index >= node.Scales.Count;
    }

    internal static bool DbObjectHasContext(OdDbObject* obj, OdDbObjectContext* context) => context != null && Annotation.HasContext(EngineBridge.Obj(obj), Scale(context));
    internal static int DbObjectAddContext(OdDbObject* obj, OdDbObjectContext* context) => Status(Annotation.AddContext(EngineBridge.Obj(obj), Scale(context)), ErrorStatus.InvalidContext);
    internal static int DbObjectRemoveContext(OdDbObject* obj, OdDbObjectContext* context) => Status(Annotation.RemoveContext(EngineBridge.Obj(obj), Scale(context)), ErrorStatus.InvalidContext);
    internal static int DbEntityAnnotative(OdDbEntity* entity) => Annotation.Annotative(EngineBridge.Obj(entity));
    internal static int DbEntitySetAnnotative(OdDbEntity* entity, int state) =>
        Status(state != 0 && Annotation.SetAnnotative(EngineBridge.Obj(entity), state == 1), ErrorStatus.NotApplicable);

    internal static OdDbAnnotationScale* DbViewportAnnotationScale(OdDbViewport* viewport) => Ptr(Annotation.ViewportScale(EngineBridge.Obj(viewport)));
    internal static int DbViewportSetAnnotationScale(OdDbViewport* viewport, OdDbAnnotationScale* scale) =>
        Status(Annotation.SetViewportScale(EngineBridge.Obj(viewport), Scale(scale)), ErrorStatus.InvalidInput);
    internal static double DbViewportCustomScale(OdDbViewport* viewport) => EngineBridge.Obj(viewport).Get<double>("CustomScale", 1.0);
    internal static void DbViewportSetCustomScale(OdDbViewport* viewport, double scale) => EngineBridge.Obj(viewport).Set("CustomScale", scale);
}
