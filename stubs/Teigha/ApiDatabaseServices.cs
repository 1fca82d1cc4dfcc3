// Stand-in for the host's native side: the drawing database entries that the managed
// Teigha.DatabaseServices wrappers call. Not rebuilt here; what no job reaches throws.
using System;
using Teigha.DatabaseServices;
using Teigha.Geometry;

internal unsafe partial class Module1
{
    internal static Block23* RxObjectPtrArrayNew() => Engine.Native.Ptr<Block23>(new PtrArrayNode());
    internal static int RxObjectPtrArrayLength(Block23* array) => Engine.Native.Obj<PtrArrayNode>(array).Items.Count;
    internal static OdRxObject* RxObjectPtrArrayGetAt(Block23* array, int index) => (OdRxObject*)Engine.Native.Obj<PtrArrayNode>(array).Items[index].ToPointer();
    internal static void RxObjectPtrArraySetAt(Block23* array, int index, OdDbObject* value) => Engine.Native.Obj<PtrArrayNode>(array).Items[index] = new IntPtr(value);
    internal static void RxObjectPtrArrayInsertAt(Block23* array, int index, OdDbObject* value) => Engine.Native.Obj<PtrArrayNode>(array).Items.Insert(index, new IntPtr(value));
    internal static void RxObjectPtrArrayRemoveAt(Block23* array, int index) => Engine.Native.Obj<PtrArrayNode>(array).Items.RemoveAt(index);
    internal static void RxObjectPtrArrayClear(Block23* array) => Engine.Native.Obj<PtrArrayNode>(array).Items.Clear();

    internal static OdDbTransactionManager* DbDatabaseTransactionManager(OdDbDatabase* db) => Engine.Native.Ptr<OdDbTransactionManager>(EngineBridge.Manager(EngineBridge.Db(db)));
    internal static ObjectId DbDatabaseBlockTableId(OdDbDatabase* db) => EngineBridge.Id(EngineBridge.Db(db).Table("BLOCK_RECORD"));
    internal static ObjectId DbDatabaseRegAppTableId(OdDbDatabase* db) => EngineBridge.Id(EngineBridge.Db(db).Table("APPID"));
    internal static ObjectId DbDatabaseCurrentSpaceId(OdDbDatabase* db) => EngineBridge.Id(EngineBridge.Db(db), EngineBridge.Db(db).Get<long>("CurrentSpace"));
    internal static string DbDatabaseFilename(OdDbDatabase* db) => EngineBridge.Db(db).FileName;
    internal static Point3d DbDatabaseExtmin(OdDbDatabase* db) => EngineBridge.Extents(EngineBridge.Db(db), 0);
    internal static Point3d DbDatabaseExtmax(OdDbDatabase* db) => EngineBridge.Extents(EngineBridge.Db(db), 1);
    internal static void DbDatabaseSave(OdDbDatabase* db) => EngineBridge.Db(db).Save(EngineBridge.Db(db).FileName ?? throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NoFileName));

    internal static OdTransaction* DbTransactionManagerStartTransaction(OdDbTransactionManager* tm) => EngineBridge.StartTransaction(Engine.Native.Obj<TransactionManagerNode>(tm).Drawing);
    internal static void DbTransactionAddNewlyCreatedDBObject(OdTransaction* tr, OdDbObject* obj, bool add) => EngineBridge.AddNewlyCreated(EngineBridge.Obj(obj), add);
    internal static void DbTransactionCommit(OdTransaction* tr) => EngineBridge.EndTransaction(Engine.Native.Obj<TransactionNode>(tr), true);
    internal static void DbTransactionAbort(OdTransaction* tr) => EngineBridge.EndTransaction(Engine.Native.Obj<TransactionNode>(tr), false);
    internal static OdMgOpenCloseTransaction* DbOpenCloseTransactionNew() => throw new NotSupportedException("DbOpenCloseTransactionNew");

    internal static ObjectId DbSymbolTableGetAt(OdDbSymbolTable* table, string key) => EngineBridge.Id(EngineBridge.Record(EngineBridge.Obj(table), key));
    internal static ObjectId DbSymbolTableAdd(OdDbSymbolTable* table, OdDbSymbolTableRecord* record) => EngineBridge.AddRecord(EngineBridge.Obj(table), EngineBridge.Obj(record));
    internal static OdDbSymbolTableIterator* DbSymbolTableNewIterator(OdDbSymbolTable* table) => (OdDbSymbolTableIterator*)EngineBridge.Iterator(EngineBridge.Obj(table).Drawing.Owned(EngineBridge.Obj(table)));
    internal static void DbSymbolTableIteratorStart(OdDbSymbolTableIterator* it, bool skipDeleted) => EngineBridge.Iterator(it).Index = 0;
    internal static void DbSymbolTableIteratorStep(OdDbSymbolTableIterator* it, bool skipDeleted) => EngineBridge.Iterator(it).Index++;
    internal static bool DbSymbolTableIteratorDone(OdDbSymbolTableIterator* it) => EngineBridge.Iterator(it).Index >= EngineBridge.Iterator(it).Items.Count;
    internal static ObjectId DbSymbolTableIteratorGetRecordId(OdDbSymbolTableIterator* it) => EngineBridge.Id(EngineBridge.Iterator(it).Items[EngineBridge.Iterator(it).Index]);
    internal static string DbSymbolTableRecordName(OdDbSymbolTableRecord* record) => EngineBridge.Obj(record).Get<string>("Name");
    internal static void DbSymbolTableRecordSetName(OdDbSymbolTableRecord* record, string name) => EngineBridge.Obj(record).Set("Name", name);

    internal static void DbEntitySetDatabaseDefaults(OdDbEntity* entity, OdDbDatabase* db) => EngineBridge.SetDatabaseDefaults(EngineBridge.Obj(entity), db == null ? null : EngineBridge.Db(db));
    internal static int DbEntityColorIndex(OdDbEntity* entity) => EngineBridge.Obj(entity).Get<int>("Color", 256);
    internal static void DbEntitySetColorIndex(OdDbEntity* entity, int value) => EngineBridge.Obj(entity).Set("Color", value);
    internal static ObjectId DbEntityBlockId(OdDbEntity* entity) => EngineBridge.Id(EngineBridge.Obj(entity).Drawing?[EngineBridge.Obj(entity).Owner]);
    internal static OdDbObjectIterator* DbEntityVertexIterator(void* entity) => throw new NotSupportedException("DbEntityVertexIterator");

    internal static Point3d DbCurveStartPoint(OdDbCurve* curve) => EngineBridge.CurvePoint(EngineBridge.Obj(curve), true);
    internal static void DbCurveSetStartPoint(OdDbCurve* curve, Point3d value) => EngineBridge.SetLinePoint(EngineBridge.Obj(curve), "StartPoint", value);
    internal static Point3d DbCurveEndPoint(OdDbCurve* curve) => EngineBridge.CurvePoint(EngineBridge.Obj(curve), false);
    internal static void DbCurveSetEndPoint(OdDbCurve* curve, Point3d value) => EngineBridge.SetLinePoint(EngineBridge.Obj(curve), "EndPoint", value);
    internal static bool DbCurveIsClosed(OdDbCurve* curve) => EngineBridge.IsClosed(EngineBridge.Obj(curve));
    internal static double DbCurveArea(OdDbCurve* curve) => throw new NotSupportedException("DbCurveArea");

    internal static OdDbCircle* DbCircleNew() => Engine.Native.Ptr<OdDbCircle>(new Engine.DbObject("CIRCLE"));
    internal static Point3d DbCircleCenter(OdDbCircle* circle) => EngineBridge.Point(EngineBridge.Obj(circle), "Center");
    internal static void DbCircleSetCenter(OdDbCircle* circle, Point3d value) => EngineBridge.Obj(circle).Set("Center", EngineBridge.Array(value));
    internal static Vector3d DbCircleNormal(OdDbCircle* circle) => EngineBridge.Vector(EngineBridge.Obj(circle), "Normal", Vector3d.ZAxis);
    internal static void DbCircleSetNormal(OdDbCircle* circle, Vector3d value) => EngineBridge.Obj(circle).Set("Normal", EngineBridge.Array(value));
    internal static double DbCircleRadius(OdDbCircle* circle) => EngineBridge.Obj(circle).Get<double>("Radius");
    internal static void DbCircleSetRadius(OdDbCircle* circle, double value) => EngineBridge.Obj(circle).Set("Radius", value);


    internal static ObjectId DbBlockReferenceBlockTableRecord(OdDbBlockReference* blockRef) => EngineBridge.Id(EngineBridge.Obj(blockRef).Drawing?[EngineBridge.Obj(blockRef).Get<long>("BlockTableRecord")]);
    internal static bool DbBlockReferenceIsDynamicBlock(OdDbBlockReference* blockRef) => EngineBridge.Obj(blockRef).Drawing?[EngineBridge.Obj(blockRef).Get<long>("BlockTableRecord")]?.Get<bool>("IsDynamicBlock") == true;
    internal static OdDbDynBlockReferencePropertyArray* DbBlockReferenceDynamicProperties(OdDbBlockReference* blockRef) => Engine.Native.Ptr<OdDbDynBlockReferencePropertyArray>(new DynPropertyArrayNode { Values = EngineBridge.Obj(blockRef).Drawing.BlockProperties(EngineBridge.Obj(blockRef)) });
    internal static int DbBlockReferenceAttributeCount(OdDbBlockReference* blockRef) => throw new NotSupportedException("DbBlockReferenceAttributeCount");
    internal static ObjectId DbBlockReferenceAttributeAt(OdDbBlockReference* blockRef, int index) => throw new NotSupportedException("DbBlockReferenceAttributeAt");
    internal static int DbDynBlockReferencePropertyArrayCount(OdDbDynBlockReferencePropertyArray* array) => Engine.Native.Obj<DynPropertyArrayNode>(array).Values.Count;

    internal static string DbDictionaryIteratorName(OdDbDictionaryIterator* it) => throw new NotSupportedException("DbDictionaryIteratorName");
    internal static ObjectId DbDictionaryIteratorObjectId(OdDbDictionaryIterator* it) => throw new NotSupportedException("DbDictionaryIteratorObjectId");
    internal static void DbDictionaryIteratorNext(OdDbDictionaryIterator* it) => throw new NotSupportedException("DbDictionaryIteratorNext");
    internal static bool DbDictionaryIteratorDone(OdDbDictionaryIterator* it) => throw new NotSupportedException("DbDictionaryIteratorDone");
    internal static int DbDictionaryNumEntries(OdDbDictionary* dictionary) => throw new NotSupportedException("DbDictionaryNumEntries");

    internal static OdDbEntity* DbObjectIteratorEntity(OdDbObjectIterator* it) => throw new NotSupportedException("DbObjectIteratorEntity");
    internal static void DbObjectIteratorStart(OdDbObjectIterator* it) => throw new NotSupportedException("DbObjectIteratorStart");
    internal static void DbObjectIteratorStep(OdDbObjectIterator* it) => throw new NotSupportedException("DbObjectIteratorStep");
    internal static bool DbObjectIteratorDone(OdDbObjectIterator* it) => throw new NotSupportedException("DbObjectIteratorDone");

    internal static int DbUnderlayFileItemCount(OdDbUnderlayFile* file) => throw new NotSupportedException("DbUnderlayFileItemCount");
    internal static OdDbUnderlayItem* DbUnderlayFileItemAt(OdDbUnderlayFile* file, int index) => throw new NotSupportedException("DbUnderlayFileItemAt");
    internal static int DbUnderlayReferenceLayerCount(OdDbUnderlayReference* reference) => throw new NotSupportedException("DbUnderlayReferenceLayerCount");
    internal static string DbUnderlayReferenceLayerName(OdDbUnderlayReference* reference, int index) => throw new NotSupportedException("DbUnderlayReferenceLayerName");

    internal static OdResBuf* ResBufNext(OdResBuf* resbuf) => (OdResBuf*)Engine.Native.Obj<ResBufNode>(resbuf).Next;


    internal static ObjectId DbIdMappingIterKey(OdDbIdMappingIter* it) => throw new NotSupportedException("DbIdMappingIterKey");
    internal static ObjectId DbIdMappingIterValue(OdDbIdMappingIter* it) => throw new NotSupportedException("DbIdMappingIterValue");
    internal static void DbIdMappingIterNext(OdDbIdMappingIter* it) => throw new NotSupportedException("DbIdMappingIterNext");
    internal static bool DbIdMappingIterDone(OdDbIdMappingIter* it) => throw new NotSupportedException("DbIdMappingIterDone");

    internal static int DbSectionNumVertices(OdDbSection* section) => throw new NotSupportedException("DbSectionNumVertices");
    internal static Point3d DbSectionGetVertex(OdDbSection* section, int index) => throw new NotSupportedException("DbSectionGetVertex");
    internal static void DbSectionSetVertex(OdDbSection* section, int index, Point3d value) => throw new NotSupportedException("DbSectionSetVertex");
    internal static void DbSectionAddVertex(OdDbSection* section, int index, Point3d value) => throw new NotSupportedException("DbSectionAddVertex");
    internal static void DbSectionRemoveVertex(OdDbSection* section, int index) => throw new NotSupportedException("DbSectionRemoveVertex");
    internal static OdDbSectionManagerIterator* DbSectionManagerNewIterator(OdDbSectionManager* manager) => throw new NotSupportedException("DbSectionManagerNewIterator");
    internal static ObjectId DbSectionManagerIteratorGetSection(OdDbSectionManagerIterator* it) => throw new NotSupportedException("DbSectionManagerIteratorGetSection");

    internal static void DbSweepOptionsCheckSweepCurve(OdDbSweepOptions* options, OdDbEntity* sweepEnt, bool displayErrorMessages) => throw new NotSupportedException("DbSweepOptionsCheckSweepCurve");
    internal static void FdFieldResultSetFieldValue(OdFdFieldResult* result, object value) => throw new NotSupportedException("FdFieldResultSetFieldValue");
    internal static void FdFieldResultSetEvaluationStatus(OdFdFieldResult* result, FieldEvaluationStatus status, int errorCode, string errorMessage) => throw new NotSupportedException("FdFieldResultSetEvaluationStatus");

    internal static int DbGripDataArrayLength(Block24* array) => throw new NotSupportedException("DbGripDataArrayLength");
    internal static OdDbGripData* DbGripDataArrayGetAt(Block24* array, int index) => throw new NotSupportedException("DbGripDataArrayGetAt");
    internal static void DbGripDataArrayAppend(Block24* array, IntPtr gripData) => throw new NotSupportedException("DbGripDataArrayAppend");
    internal static void DbGripDataArrayClear(Block24* array) => throw new NotSupportedException("DbGripDataArrayClear");
    internal static void DbGripDataArrayRemoveAt(Block24* array, int index) => throw new NotSupportedException("DbGripDataArrayRemoveAt");
    internal static int DbGripModeArrayLength(NativeRecord51* array) => throw new NotSupportedException("DbGripModeArrayLength");
    internal static void* DbGripModeArrayGetAt(NativeRecord51* array, int index) => throw new NotSupportedException("DbGripModeArrayGetAt");
    internal static void DbGripModeArrayAppend(NativeRecord51* array, IntPtr gripMode) => throw new NotSupportedException("DbGripModeArrayAppend");
    internal static void DbGripModeArrayClear(NativeRecord51* array) => throw new NotSupportedException("DbGripModeArrayClear");
    internal static void DbGripModeArrayRemoveAt(NativeRecord51* array, int index) => throw new NotSupportedException("DbGripModeArrayRemoveAt");
    internal static int DbDimDataArrayLength(NativeRecord44* array) => throw new NotSupportedException("DbDimDataArrayLength");
    internal static OdDbDimData* DbDimDataArrayGetAt(NativeRecord44* array, int index) => throw new NotSupportedException("DbDimDataArrayGetAt");

    internal static int DbDataCellArrayLength(Block31* array) => throw new NotSupportedException("DbDataCellArrayLength");
    internal static void* DbDataCellArrayGetAt(Block31* array, int index) => throw new NotSupportedException("DbDataCellArrayGetAt");
    internal static void DbDataCellArraySetAt(Block31* array, int index, IntPtr cell) => throw new NotSupportedException("DbDataCellArraySetAt");
    internal static void DbDataCellArrayInsertAt(Block31* array, int index, IntPtr cell) => throw new NotSupportedException("DbDataCellArrayInsertAt");
    internal static void DbDataCellArrayRemoveAt(Block31* array, int index) => throw new NotSupportedException("DbDataCellArrayRemoveAt");
    internal static void DbDataCellArrayClear(Block31* array) => throw new NotSupportedException("DbDataCellArrayClear");

    internal static int DbHyperlinkCollectionCount(IntPtr collection) => throw new NotSupportedException("DbHyperlinkCollectionCount");
    internal static IntPtr DbHyperlinkCollectionItem(IntPtr collection, int index) => throw new NotSupportedException("DbHyperlinkCollectionItem");

    internal static IntPtr DbObjectAddEventReactor(OdDbObject* obj, DBObjectEventExtender extender) => throw new NotSupportedException("DbObjectAddEventReactor");
    internal static void DbObjectRemoveEventReactor(OdDbObject* obj, IntPtr reactor) => throw new NotSupportedException("DbObjectRemoveEventReactor");

    internal static int BlockParameterPropertyDescriptorArrayLength(NativeRecord42* array) => throw new NotSupportedException("BlockParameterPropertyDescriptorArrayLength");

    internal static int DbSelectionSetNumEntities(OdDbSelectionSet* selectionSet) => throw new NotSupportedException("DbSelectionSetNumEntities");
    internal static OdDbSelectionSetIterator* DbSelectionSetNewIterator(OdDbSelectionSet* selectionSet) => throw new NotSupportedException("DbSelectionSetNewIterator");
    internal static void DbSelectionSetIteratorNext(OdDbSelectionSetIterator* it) => throw new NotSupportedException("DbSelectionSetIteratorNext");
    internal static bool DbSelectionSetIteratorDone(OdDbSelectionSetIterator* it) => throw new NotSupportedException("DbSelectionSetIteratorDone");
    internal static ObjectId DbSelectionSetIteratorObjectId(OdDbSelectionSetIterator* it) => throw new NotSupportedException("DbSelectionSetIteratorObjectId");
    internal static int DbSelectionSetIteratorMethod(OdDbSelectionSetIterator* it) => throw new NotSupportedException("DbSelectionSetIteratorMethod");
    internal static void DbSelectionSetIteratorDelete(OdDbSelectionSetIterator* it) => throw new NotSupportedException("DbSelectionSetIteratorDelete");

    internal static EntityInsertStack* LyLayerGroupLayerIds(OdLyLayerGroup* group) => throw new NotSupportedException("LyLayerGroupLayerIds");
    internal static int ObjectIdArrayLength(EntityInsertStack* array) => throw new NotSupportedException("ObjectIdArrayLength");
    internal static int LayerFilterArrayLength(Block40* array) => throw new NotSupportedException("LayerFilterArrayLength");

    internal static int LinetypeArrayLength(Block52* array) => throw new NotSupportedException("LinetypeArrayLength");
    internal static void LinetypeArrayInsertAt(Block52* array, int index, int value) => throw new NotSupportedException("LinetypeArrayInsertAt");
    internal static void LinetypeArrayRemoveAt(Block52* array, int index) => throw new NotSupportedException("LinetypeArrayRemoveAt");
}

internal unsafe partial class Module1
{
    internal static OdResBuf* DbBlockPropertiesTableGetCell(OdDbBlockPropertiesTable* table, int row, int column) => throw new NotSupportedException("DbBlockPropertiesTableGetCell");
    internal static void DbBlockPropertiesTableSetCell(OdDbBlockPropertiesTable* table, int row, int column, OdResBuf* value) => throw new NotSupportedException("DbBlockPropertiesTableSetCell");
}

internal unsafe partial class Module1
{
    internal static OdResBuf* ResBufNew(TypedValue value) => Engine.Native.Ptr<OdResBuf>(new ResBufNode { Value = value });
    internal static void ResBufSetNext(OdResBuf* resbuf, OdResBuf* next) => Engine.Native.Obj<ResBufNode>(resbuf).Next = next;
    internal static TypedValue ResBufGetTypedValue(OdResBuf* resbuf) => Engine.Native.Obj<ResBufNode>(resbuf).Value;
    internal static OdDbObject* DbObjectIdOpenObject(long id, OpenMode mode, bool openErased, bool forceOpenOnLockedLayer) => (OdDbObject*)EngineBridge.Open(id, mode, openErased);
    internal static OdRxClass* DbObjectIdObjectClass(long id) => Engine.Native.Ptr<OdRxClass>(EngineBridge.ClassOf(EngineBridge.Obj(id).Class));
    internal static OdDbDatabase* DbObjectIdDatabase(long id) => Engine.Native.Ptr<OdDbDatabase>(EngineBridge.Obj(id).Drawing);
    internal static long DbObjectIdHandle(long id) => id == 0 ? 0 : EngineBridge.Obj(id).Handle;
    internal static bool DbObjectIdIsErased(long id) => EngineBridge.Obj(id).IsErased;
    internal static bool DbObjectIdIsValid(long id) => Engine.Native.Obj(new IntPtr(id)) is Engine.DbObject o && o.Drawing != null;
    internal static OdDbDatabase* DbHostAppWorkingDatabase() => Engine.Native.Ptr<OdDbDatabase>(Engine.Session.WorkingDatabase);
    internal static void DbHostAppSetWorkingDatabase(OdDbDatabase* db) => Engine.Session.WorkingDatabase = Engine.Native.Obj<Engine.Drawing>(db);
}

internal unsafe partial class Module1
{
    internal static void DbSelectionSetRelease(OdDbSelectionSet* selectionSet) => throw new NotSupportedException("DbSelectionSetRelease");
}

internal unsafe partial class Module1
{
    internal static ObjectId DbObjectObjectId(OdDbObject* obj) => EngineBridge.Obj(obj).Drawing == null ? ObjectId.Null : EngineBridge.Id(EngineBridge.Obj(obj));
    internal static OdDbDatabase* DbObjectDatabase(OdDbObject* obj) => Engine.Native.Ptr<OdDbDatabase>(EngineBridge.Obj(obj).Drawing);
    internal static bool DbObjectIsWriteEnabled(OdDbObject* obj) => EngineBridge.IsWriteEnabled(EngineBridge.Obj(obj));
    internal static bool DbObjectIsErased(OdDbObject* obj) => EngineBridge.Obj(obj).IsErased;
    internal static void DbObjectUpgradeOpen(OdDbObject* obj) => EngineBridge.UpgradeOpen(EngineBridge.Obj(obj));
    internal static void DbObjectErase(OdDbObject* obj, bool erasing) => EngineBridge.Erase(EngineBridge.Obj(obj), erasing);
    internal static OdResBuf* DbObjectXData(OdDbObject* obj, string regappName) => EngineBridge.XData(EngineBridge.Obj(obj), regappName);
    internal static void DbObjectSetXData(OdDbObject* obj, OdResBuf* xdata) => EngineBridge.SetXData(EngineBridge.Obj(obj), xdata);
    internal static ObjectId DbObjectGetField(OdDbObject* obj, string propertyName) => throw new NotSupportedException("DbObjectGetField");
    internal static ObjectId DbObjectRemoveField(OdDbObject* obj, string propertyName) => throw new NotSupportedException("DbObjectRemoveField");
    internal static ObjectId DbObjectSetField(OdDbObject* obj, string propertyName, IntPtr field) => throw new NotSupportedException("DbObjectSetField");
    internal static IntPtr[] DbObjectTransientReactors(OdDbObject* obj) => throw new NotSupportedException("DbObjectTransientReactors");
}

internal unsafe partial class Module1
{
    internal static ObjectId DbDictionaryGetAt(OdDbDictionary* dictionary, string key) => throw new NotSupportedException("DbDictionaryGetAt");
    internal static ObjectId DbDictionarySetAt(OdDbDictionary* dictionary, string key, OdDbObject* value) => throw new NotSupportedException("DbDictionarySetAt");
    internal static ObjectId DbDictionaryRemove(OdDbDictionary* dictionary, string key) => throw new NotSupportedException("DbDictionaryRemove");
    internal static OdDbDictionaryIterator* DbDictionaryNewIterator(OdDbDictionary* dictionary) => throw new NotSupportedException("DbDictionaryNewIterator");
}

internal unsafe partial class Module1
{
    internal static Teigha.DatabaseServices.LayoutManagerReactorImpl* DbLayoutManagerAddReactor(OdDbLayoutManager* manager, LayoutManager target) => throw new NotSupportedException("DbLayoutManagerAddReactor");
    internal static void DbLayoutManagerRemoveReactor(OdDbLayoutManager* manager, Teigha.DatabaseServices.LayoutManagerReactorImpl* reactor) => throw new NotSupportedException("DbLayoutManagerRemoveReactor");
}

internal unsafe partial class Module1
{
    internal static string DbHyperlinkGetName(OdDbHyperlink* hyperlink) => throw new NotSupportedException("DbHyperlinkGetName");
    internal static void DbHyperlinkSetName(OdDbHyperlink* hyperlink, string value) => throw new NotSupportedException("DbHyperlinkSetName");
    internal static string DbHyperlinkGetDescription(OdDbHyperlink* hyperlink) => throw new NotSupportedException("DbHyperlinkGetDescription");
    internal static void DbHyperlinkSetDescription(OdDbHyperlink* hyperlink, string value) => throw new NotSupportedException("DbHyperlinkSetDescription");
    internal static string DbHyperlinkGetSubLocation(OdDbHyperlink* hyperlink) => throw new NotSupportedException("DbHyperlinkGetSubLocation");
    internal static void DbHyperlinkSetSubLocation(OdDbHyperlink* hyperlink, string value) => throw new NotSupportedException("DbHyperlinkSetSubLocation");
    internal static string DbHyperlinkGetDisplayString(OdDbHyperlink* hyperlink) => throw new NotSupportedException("DbHyperlinkGetDisplayString");
    internal static bool DbHyperlinkGetIsOutermostContainer(OdDbHyperlink* hyperlink) => throw new NotSupportedException("DbHyperlinkGetIsOutermostContainer");
    internal static int DbHyperlinkGetNestedLevel(OdDbHyperlink* hyperlink) => throw new NotSupportedException("DbHyperlinkGetNestedLevel");
}

internal unsafe partial class Module1
{
    internal static void DbBlockTableRecordEnableInsertionPoints(bool enable) => throw new NotSupportedException("DbBlockTableRecordEnableInsertionPoints");
    internal static ObjectId DbBlockTableRecordAppendEntity(OdDbBlockTableRecord* record, OdDbEntity* entity) => EngineBridge.Append(EngineBridge.Obj(record), EngineBridge.Obj(entity));
    internal static ObjectId[] DbBlockTableRecordEntityIds(OdDbBlockTableRecord* record, bool skipDeleted) => EngineBridge.EntityIds(EngineBridge.Obj(record), skipDeleted);
    internal static void* RxDynamicLinker() => throw new NotSupportedException("RxDynamicLinker");
    internal static Point3d DbXlineBasePoint(OdDbXline* xline) => throw new NotSupportedException("DbXlineBasePoint");
    internal static void DbXlineSetBasePoint(OdDbXline* xline, Point3d value) => throw new NotSupportedException("DbXlineSetBasePoint");
    internal static Vector3d DbXlineUnitDir(OdDbXline* xline) => throw new NotSupportedException("DbXlineUnitDir");
    internal static void DbXlineSetUnitDir(OdDbXline* xline, Vector3d value) => throw new NotSupportedException("DbXlineSetUnitDir");
}

internal unsafe partial class Module1
{
    internal static double DbUnderlayReferenceHeight(OdDbUnderlayReference* reference) => throw new NotSupportedException("DbUnderlayReferenceHeight");
    internal static double DbUnderlayReferenceWidth(OdDbUnderlayReference* reference) => throw new NotSupportedException("DbUnderlayReferenceWidth");
    internal static Scale3d DbUnderlayReferenceScaleFactors(OdDbUnderlayReference* reference) => throw new NotSupportedException("DbUnderlayReferenceScaleFactors");
    internal static void DbUnderlayReferenceSetScaleFactors(OdDbUnderlayReference* reference, Scale3d value) => throw new NotSupportedException("DbUnderlayReferenceSetScaleFactors");
    internal static ObjectId DbUnderlayReferenceDefinitionId(OdDbUnderlayReference* reference) => throw new NotSupportedException("DbUnderlayReferenceDefinitionId");
    internal static void DbUnderlayReferenceSetDefinitionId(OdDbUnderlayReference* reference, ObjectId value) => throw new NotSupportedException("DbUnderlayReferenceSetDefinitionId");
}

internal unsafe partial class Module1
{
    internal static double DbSectionHeight(OdDbSection* section, SectionHeight heightType) => throw new NotSupportedException("DbSectionHeight");
    internal static void DbSectionSetHeight(OdDbSection* section, SectionHeight heightType, double height) => throw new NotSupportedException("DbSectionSetHeight");
}

internal unsafe partial class Module1
{
    internal static void DbDimAssocAddToDimensionReactor(OdDbDimAssoc* dimAssoc, bool isAdd) => throw new NotSupportedException("DbDimAssocAddToDimensionReactor");
    internal static void DbDimAssocRemoveAssociativity(OdDbDimAssoc* dimAssoc, bool force) => throw new NotSupportedException("DbDimAssocRemoveAssociativity");
    internal static void DbDimAssocRemovePointRef(OdDbDimAssoc* dimAssoc, bool force) => throw new NotSupportedException("DbDimAssocRemovePointRef");
    internal static void DbDimAssocUpdateDimension(OdDbDimAssoc* dimAssoc, bool update, bool skipReactors) => throw new NotSupportedException("DbDimAssocUpdateDimension");
    internal static void DbDimAssocPost(OdDbDimAssoc* dimAssoc, ObjectId dimId, ObjectId dimAssocId, bool isActive) => throw new NotSupportedException("DbDimAssocPost");
    internal static void DbBlockPropertiesTableMoveColumn(OdDbBlockPropertiesTable* table, int fromIndex, int toIndex) => throw new NotSupportedException("DbBlockPropertiesTableMoveColumn");
    internal static void DbBlockPropertiesTableRemoveColumn(OdDbBlockPropertiesTable* table, int index) => throw new NotSupportedException("DbBlockPropertiesTableRemoveColumn");
    internal static void DbBlockPropertiesTableMoveRow(OdDbBlockPropertiesTable* table, int fromIndex, int toIndex) => throw new NotSupportedException("DbBlockPropertiesTableMoveRow");
    internal static void DbBlockPropertiesTableRemoveRow(OdDbBlockPropertiesTable* table, int index) => throw new NotSupportedException("DbBlockPropertiesTableRemoveRow");
}

internal unsafe partial class Module1
{
    internal static string DbFieldGetFieldCode(OdDbField* field, FieldCodeFlags flags) => throw new NotSupportedException("DbFieldGetFieldCode");
    internal static IntPtr[] DbFieldGetChildren(OdDbField* field) => throw new NotSupportedException("DbFieldGetChildren");
    internal static void DbFieldSetData(OdDbField* field, string key, object data, bool recursive) => throw new NotSupportedException("DbFieldSetData");
    internal static void DbFieldSetFieldCodeWithChildren(OdDbField* field, string fieldCode, FieldCodeFlags flags, IntPtr[] children) => throw new NotSupportedException("DbFieldSetFieldCodeWithChildren");
}

internal unsafe partial class Module1
{
    internal static int DbLinkedTableDataNumRows(OdDbLinkedTableData* data) => throw new NotSupportedException("DbLinkedTableDataNumRows");
    internal static int DbLinkedTableDataNumColumns(OdDbLinkedTableData* data) => throw new NotSupportedException("DbLinkedTableDataNumColumns");
    internal static int DbLinkedTableDataCellState(OdDbLinkedTableData* data, int row, int column) => throw new NotSupportedException("DbLinkedTableDataCellState");
}

internal unsafe partial class Module1
{
    internal static OdDbLoftOptions* DbLoftOptionsNew() => throw new NotSupportedException("DbLoftOptionsNew");
    internal static OdDbRevolveOptions* DbRevolveOptionsNew() => throw new NotSupportedException("DbRevolveOptionsNew");
    internal static int DbLoftOptionsCheckCurves(OdDbLoftOptions* options, IntPtr[] crossSectionCurves, IntPtr[] guideCurves, IntPtr pathCurve, bool displayErrorMessages, out bool allOpen, out bool allClosed, out bool allPlanar) => throw new NotSupportedException("DbLoftOptionsCheckCurves");
    internal static int DbRevolveOptionsCheckRevolveCurve(OdDbRevolveOptions* options, OdDbEntity* entity, Point3d axisPoint, Vector3d axisDir, bool displayErrorMessages, out bool closed, out bool endPointsOnAxis, out bool planar) => throw new NotSupportedException("DbRevolveOptionsCheckRevolveCurve");
}

internal unsafe partial class Module1
{
    internal static IntPtr DbSolid3dSliceByPlane(OdDb3dSolid* solid, IntPtr plane, bool getNegHalfToo) => throw new NotSupportedException("DbSolid3dSliceByPlane");
    internal static IntPtr DbSolid3dSliceBySurface(OdDb3dSolid* solid, IntPtr surface, bool getNegHalfToo) => throw new NotSupportedException("DbSolid3dSliceBySurface");
}

internal unsafe partial class Module1
{
    internal static void DbMlineStyleElementAt(OdDbMlineStyle* style, int index, out double offset, out IntPtr color, out ObjectId linetypeId) => throw new NotSupportedException("DbMlineStyleElementAt");
    internal static void DbXrefFullSubentPathDxfOut(OdDbXrefFullSubentPath* path, OdDbDxfFiler* filer, int groupCodeOffset) => throw new NotSupportedException("DbXrefFullSubentPathDxfOut");
    internal static string DbUnderlayDefinitionSourceFileName(OdDbUnderlayDefinition* definition) => throw new NotSupportedException("DbUnderlayDefinitionSourceFileName");
    internal static string DbUnderlayDefinitionItemName(OdDbUnderlayDefinition* definition) => throw new NotSupportedException("DbUnderlayDefinitionItemName");
}

internal unsafe partial class Module1
{
    internal static int DbMLeaderStyleTextAttachmentType(OdDbMLeaderStyle* style, int leaderDirection) => throw new NotSupportedException("DbMLeaderStyleTextAttachmentType");
    internal static void DbMLeaderStyleSetTextAttachmentType(OdDbMLeaderStyle* style, int textAttachmentType, int leaderDirection) => throw new NotSupportedException("DbMLeaderStyleSetTextAttachmentType");
}

internal unsafe partial class Module1
{
    internal static bool DbAbstractViewPEZoomExtents(OdAbstractViewPE* viewPE, IntPtr extents, double coef) => throw new NotSupportedException("DbAbstractViewPEZoomExtents");
    internal static int GePoint2dArrayLength(Block03* array) => throw new NotSupportedException("GePoint2dArrayLength");
    internal static Point2d GePoint2dArrayGetAt(Block03* array, int index) => throw new NotSupportedException("GePoint2dArrayGetAt");
    internal static int GeDoubleArrayLength(Block51* array) => throw new NotSupportedException("GeDoubleArrayLength");
    internal static double GeDoubleArrayGetAt(Block51* array, int index) => throw new NotSupportedException("GeDoubleArrayGetAt");
}

internal unsafe partial class Module1
{
    internal static void DbUnderlayDefinitionSetSourceFileName(OdDbUnderlayDefinition* definition, string value) => throw new NotSupportedException("DbUnderlayDefinitionSetSourceFileName");
    internal static void DbUnderlayDefinitionSetItemName(OdDbUnderlayDefinition* definition, string value) => throw new NotSupportedException("DbUnderlayDefinitionSetItemName");
}

internal unsafe partial class Module1
{
    internal static OdDbLine* DbLineNew() => Engine.Native.Ptr<OdDbLine>(new Engine.DbObject("LINE"));
    internal static int DbPolylineNumVerts(OdDbPolyline* polyline) => EngineBridge.Vertices(EngineBridge.Obj(polyline)).Length / 2;
    internal static Point3d DbPolylineGetPoint3dAt(OdDbPolyline* polyline, int index) => EngineBridge.Vertex(EngineBridge.Obj(polyline), index);
    internal static OdDbHatch* DbHatchNew() => Engine.Native.Ptr<OdDbHatch>(new Engine.DbObject("HATCH"));
    internal static void DbHatchSetPattern(OdDbHatch* hatch, HatchPatternType patternType, string patternName) => EngineBridge.SetHatchPattern(EngineBridge.Obj(hatch), patternType, patternName);
    internal static bool DbHatchAssociative(OdDbHatch* hatch) => EngineBridge.Obj(hatch).Get<bool>("Associative");
    internal static void DbHatchSetAssociative(OdDbHatch* hatch, bool value) => EngineBridge.Obj(hatch).Set("Associative", value);
    internal static void DbHatchAppendLoop(OdDbHatch* hatch, int loopType, ObjectId[] ids) => EngineBridge.AppendLoop(EngineBridge.Obj(hatch), loopType, ids);
    internal static void DbHatchEvaluate(OdDbHatch* hatch, bool underEstimateNumLines) => EngineBridge.EvaluateHatch(EngineBridge.Obj(hatch));
    internal static OdDb3dSolid* Db3dSolidNew() => Engine.Native.Ptr<OdDb3dSolid>(new Engine.DbObject("3DSOLID"));
    internal static int Db3dSolidCreateBox(OdDb3dSolid* solid, double xLen, double yLen, double zLen) => EngineBridge.SetSolid(EngineBridge.Obj(solid), xLen > 0 && yLen > 0 && zLen > 0 ? Engine.Geometry.Box(xLen, yLen, zLen) : null);
    internal static int Db3dSolidCreateFrustum(OdDb3dSolid* solid, double height, double xRadius, double yRadius, double topXRadius) => EngineBridge.SetSolid(EngineBridge.Obj(solid), height > 0 && xRadius > 0 && yRadius > 0 && topXRadius >= 0 ? Engine.Geometry.Frustum(height, xRadius, yRadius, topXRadius) : null);
    internal static bool Db3dSolidCheckInterference(OdDb3dSolid* solid, OdDb3dSolid* other) => Engine.Geometry.Interferes(Engine.Geometry.SolidFaces(EngineBridge.Obj(solid)), Engine.Geometry.SolidFaces(EngineBridge.Obj(other)));
    internal static int Db3dSolidBooleanOper(OdDb3dSolid* solid, BooleanOperationType operation, OdDb3dSolid* other) => EngineBridge.BooleanOperation(EngineBridge.Obj(solid), operation, EngineBridge.Obj(other));
    internal static OdDbViewTableRecord* DbViewTableRecordNew() => Engine.Native.Ptr<OdDbViewTableRecord>(new Engine.DbObject("VIEW"));
    internal static Point2d DbViewTableRecordCenterPoint(OdDbViewTableRecord* record) => new Point2d(EngineBridge.Obj(record).Get<double[]>("CenterPoint", new double[2])[0], EngineBridge.Obj(record).Get<double[]>("CenterPoint", new double[2])[1]);
    internal static void DbViewTableRecordSetCenterPoint(OdDbViewTableRecord* record, Point2d value) => EngineBridge.Obj(record).Set("CenterPoint", new[] { value.X, value.Y });
    internal static double DbViewTableRecordWidth(OdDbViewTableRecord* record) => EngineBridge.Obj(record).Get<double>("Width");
    internal static void DbViewTableRecordSetWidth(OdDbViewTableRecord* record, double value) => EngineBridge.Obj(record).Set("Width", value);
    internal static double DbViewTableRecordHeight(OdDbViewTableRecord* record) => EngineBridge.Obj(record).Get<double>("Height");
    internal static void DbViewTableRecordSetHeight(OdDbViewTableRecord* record, double value) => EngineBridge.Obj(record).Set("Height", value);
}

internal unsafe partial class Module1
{
    internal static int DbDatabaseInsunits(OdDbDatabase* db) => EngineBridge.Db(db).Get<int>("INSUNITS");
    // The current linetype (header CELTYPE, a name), lineweight (CELWEIGHT) and colour (CECOLOR, a colour index).
    internal static ObjectId DbDatabaseCeltype(OdDbDatabase* db) => EngineBridge.Id(EngineBridge.Db(db).Record("LTYPE", EngineBridge.Db(db).Get<string>("CELTYPE", "ByLayer")));
    internal static int DbDatabaseCelweight(OdDbDatabase* db) => EngineBridge.Db(db).Get<int>("CELWEIGHT", -1);
    internal static OdCmColor* DbDatabaseCecolor(OdDbDatabase* db) => Engine.Native.Ptr<OdCmColor>(new[] { EngineBridge.Db(db).Get<int>("CECOLOR", 256) });
    internal static void DbDatabaseSaveAs(OdDbDatabase* db, string fileName, SaveType fileType, DwgVersion version, bool bakAndRename, int precision) => EngineBridge.Db(db).Save(fileName);
}

// The dynamic properties of a block reference: their values as the reference has them.
internal sealed class DynPropertyArrayNode
{
    internal System.Collections.Generic.List<object> Values;
}
