/*
 * Stand-in for the host's native side: the native toolkit structs and enums that the Teigha
 * project points at and no file defines. They stay opaque; a native object is an engine object
 * held by a GCHandle (stubs/Engine/Native.cs), so nothing here is ever read as a real layout.
 */
namespace ATL
{
    internal struct CAtlException { }
    internal struct CAtlReleaseManagedClassFactories { }
    internal struct CComBSTR { }
    internal struct CComCriticalSection { }
    internal struct CComVariant { }
    internal struct CHandle { }
    internal struct bxj { }
    internal struct bxl { }
    internal struct bxn { }
    internal struct bxp { }
    internal struct bxr { }
    internal struct bxt { }
    internal struct bxv { }
    internal struct bxx { }
    internal struct bxz { }
    internal struct byb { }
    internal struct byd { }
    internal struct byf { }
    internal struct byh { }
    internal struct byj { }
    internal struct byl { }
    internal struct byn { }
    internal struct byp { }
    internal struct byr { }
    internal struct byt { }
    internal struct byv { }
    internal struct byx { }
    internal struct byz { }
    internal struct bzb { }
    internal struct bzt { }
    internal struct bzw { }
    internal struct bzx { }
}
internal struct AbstractViewPERef { }
internal struct AmberLedger { }
namespace ArrayPlacement
{
    internal struct __clr_placement_new_t { }
}
internal struct AsterSlot { }
internal struct AuditInfoHolder { }
internal struct BasaltCompass { }
internal struct BasaltFathom { }
internal struct BasaltLedger { }
internal struct BaseFileBufPtr { }
internal struct BirchSlot { }
internal struct Block03
{
    internal struct Buffer { }
}
internal struct Block04 { }
internal struct Block05
{
    internal struct Buffer { }
}
internal struct Block08
{
    internal struct Buffer { }
}
internal struct Block14
{
    internal struct Buffer { }
}
internal struct Block17
{
    internal struct Buffer { }
}
internal struct Block18
{
    internal struct Buffer { }
}
internal struct Block19
{
    internal struct Buffer { }
}
internal struct Block20
{
    internal struct Buffer { }
}
internal struct Block23
{
    internal struct Buffer { }
}
internal struct Block24
{
    internal struct Buffer { }
}
internal struct Block25
{
    internal struct Buffer { }
}
internal struct Block26
{
    internal struct Buffer { }
}
internal struct Block28
{
    internal struct Buffer { }
}
internal struct Block29
{
    internal struct Buffer { }
}
internal struct Block31 { }
internal struct Block32
{
    internal struct Buffer { }
}
internal struct Block33
{
    internal struct Buffer { }
}
internal struct Block34
{
    internal struct Buffer { }
}
internal struct Block35
{
    internal struct Buffer { }
}
internal struct Block40
{
    internal struct Buffer { }
}
internal struct Block41
{
    internal struct Buffer { }
}
internal struct Block42 { }
internal struct Block43
{
    internal struct Buffer { }
}
internal struct Block44
{
    internal struct Buffer { }
}
internal struct Block45
{
    internal struct Buffer { }
}
internal struct Block48 { }
internal struct Block51
{
    internal struct Buffer { }
}
internal struct Block52
{
    internal struct Buffer { }
}
internal struct Block54
{
    internal struct Buffer { }
}
internal struct Block61
{
    internal struct Buffer { }
}
internal struct Block62
{
    internal struct Buffer { }
}
internal struct BlockHeader { }
internal struct BlockTableRecord2 { }
namespace BufferPlacement
{
    internal struct __clr_placement_new_t { }
}
internal struct BufferPool
{
    internal struct Buffer { }
}
internal struct BufferPtrB
{
    internal struct Buffer { }
}
internal struct ByteBlockRecord { }
internal struct CameraRecord { }
internal struct ClipBoundary2dRef { }
internal struct CobaltSlot { }
internal struct ComInterfaceRef { }
internal struct CometSlot { }
internal struct CommonDrawHandle { }
internal struct CompositeCurve2dHandle { }
internal struct CompositeCurve3dHandle { }
internal struct ConeHandle { }
internal struct ContainerIter { }
internal struct ContainerRef { }
internal struct ContextHandle { }
internal struct CrestSlot { }
internal struct CubicSplineCurve2dHandle { }
internal struct CubicSplineCurve3dHandle { }
internal struct Curve2dHandle { }
internal struct CurveBoundaryHandle { }
internal struct CurveCurveInt2dHandle { }
internal struct CurveCurveInt3dHandle { }
internal struct CylinderHandle { }
internal struct DatabaseHandle { }
internal struct DeltaGauge { }
internal struct DimensionRecord { }
internal struct DisposableWrapperHandle { }
internal struct DrawableHandle { }
internal struct DrawableOverruleHandle { }
internal struct DrawableTraitsHandle { }
internal struct DuneSlot { }
internal struct DuskSlot { }
namespace DwfExportPlacement
{
    internal struct __clr_placement_new_t { }
}
namespace DwfImportPlacement
{
    internal struct __clr_placement_new_t { }
}
namespace DwfPagePlacement
{
    internal struct __clr_placement_new_t { }
}
internal enum DwgDataType
{
}
internal struct DwgFilerHandleSlot { }
internal struct DxfFilerHandleSlot { }
internal struct DynamicLinkerHandle { }
internal struct EddySlot { }
internal struct Element16 { }
internal struct Element3d { }
internal struct EllipArc2dHandle { }
internal struct EllipArc3dHandle { }
internal struct EllipConeHandle { }
internal struct EllipCylinderHandle { }
internal struct EmberLedger { }
internal struct EmberSlot { }
internal struct Entity2dAuxHandle { }
internal struct Entity2dHandle { }
internal struct Entity3dAuxHandle { }
internal struct EntityCompare { }
internal struct EntityInsertStack { }
internal struct EntityIterator { }
internal struct EntityMap { }
internal struct EntityPtrSlot { }
internal struct EntityRecord { }
internal struct EntityRef { }
internal struct EntityVector { }
internal struct EntityVectorAlt { }
internal struct EntityVectorBase { }
internal struct EnumeratorConverter { }
internal struct EnumeratorHandle { }
internal struct EventExtenderRoot { }
internal struct ExHostAppServices { }
internal struct ExUndoController { }
internal struct ExUndoControllerIterator { }
internal struct ExUndoControllerRecord { }
internal struct ExternalBoundedSurfaceHandle { }
internal struct ExternalCurve3dHandle { }
internal struct ExternalSurfaceHandle { }
internal struct FableSlot { }
internal struct FerruleSlot { }
namespace FileBufPlacement
{
    internal struct __clr_placement_new_t { }
}
namespace FileErrorPlacement
{
    internal struct __clr_placement_new_t { }
}
internal struct FlintCompass { }
internal struct FlintGauge { }
internal struct FlintLedger { }
internal struct GCHandleWrapper { }
internal struct GarnetAnchor { }
internal struct GarnetBeacon { }
internal struct GarnetCompass { }
internal struct GarnetEngine { }
internal struct GarnetSlot { }
internal struct GeoRecord { }
internal struct GiltSlot { }
internal struct GladeSlot { }
internal struct GripDataHandle { }
namespace GripDataPlacement
{
    internal struct __clr_placement_new_t { }
}
internal struct GripItem { }
internal struct GripOverruleHandle { }
internal struct GripPERoot { }
namespace GripPlacement
{
    internal struct __clr_placement_new_t { }
}
namespace GsDevicePlacement
{
    internal struct __clr_placement_new_t { }
}
internal struct HINSTANCE__ { }
internal struct HandleSlot { }
internal struct HandleTable
{
    internal struct Buffer { }
}
internal struct HarborCompass { }
internal struct HarborDynamo { }
internal struct HeathSlot { }
internal struct HighlightOverruleHandle { }
namespace HostAppPlacement
{
    internal struct __clr_placement_new_t { }
}
internal struct HostServicesHandle { }
internal struct IUnknown { }
namespace ImageResourcePlacement
{
    internal struct __clr_placement_new_t { }
}
internal struct IrisAnchor { }
internal struct IrisLedger { }
internal struct IrisMarker { }
internal struct IrisSlot { }
internal struct IsleSlot { }
namespace IteratorPlacement
{
    internal struct __clr_placement_new_t { }
}
internal struct JuniperGauge { }
internal struct KestrelFathom { }
internal struct KnollSlot { }
internal struct LagoonSlot { }
internal struct LanternHinge { }
namespace LayerExpressionPlacement
{
    internal struct __clr_placement_new_t { }
}
namespace LayerFilterArrayPlacement
{
    internal struct __clr_placement_new_t { }
}
namespace LayerFilterPlacement
{
    internal struct __clr_placement_new_t { }
}
namespace LayerGroupPlacement
{
    internal struct __clr_placement_new_t { }
}
internal struct LayerStateHandle { }
internal struct LayoutManagerReactorImpl { }
internal struct LayoutManagerRoot { }
internal struct LayoutPaperHandle { }
internal struct LayoutRecord { }
internal struct LightRecord { }
internal struct LightTraitsHandle { }
internal struct LineRecord { }
internal struct LinearEnt2dHandle { }
internal struct LinearEnt3dHandle { }
internal struct ListHead { }
internal struct ListIterator { }
internal struct ListNodePtr { }
internal struct ListNodeRef { }
namespace ListPlacement
{
    internal struct __clr_placement_new_t { }
}
internal struct MTextRef { }
internal struct ManagedFactoryBase { }
internal struct ManagedModuleBase
{
    internal struct RxModules { }
}
internal struct ManagedModuleHandle { }
internal struct MapHeader { }
internal struct MapleSlot { }
internal struct MaterialTexturePtr { }
internal struct MemoryPool
{
    internal struct Buffer { }
}
internal struct MeshRecord { }
internal struct MgDrawableOverrule { }
internal struct MgObjectOverrule { }
internal struct MgPropertiesOverrule { }
internal struct MgSubentityOverrule { }
namespace ModeArrayPlacement
{
    internal struct __clr_placement_new_t { }
}
internal struct MossSlot { }
internal struct NativeBlock009 { }
internal struct NativeBlock012 { }
internal struct NativeBlock013 { }
internal struct NativeBlock021 { }
internal struct NativeBlock023 { }
internal struct NativeBlock025 { }
internal struct NativeBlock042 { }
internal struct NativeBlock043 { }
internal struct NativeBlock044 { }
internal struct NativeBlock049 { }
internal struct NativeBlock054 { }
internal struct NativeBlock0652 { }
internal struct NativeBlock068 { }
internal struct NativeBlock069 { }
internal struct NativeBlock070 { }
internal struct NativeBlock076 { }
internal struct NativeBlock077 { }
internal struct NativeBlock083 { }
internal struct NativeBlock087 { }
internal struct NativeBlock088 { }
internal struct NativeBlock089 { }
internal struct NativeBlock09 { }
internal struct NativeBlock095 { }
internal struct NativeBlock096 { }
internal struct NativeBlock098 { }
internal struct NativeBlock1002 { }
internal struct NativeBlock1003 { }
internal struct NativeBlock1013 { }
internal struct NativeBlock1022 { }
internal struct NativeBlock103 { }
internal struct NativeBlock1033 { }
internal struct NativeBlock104 { }
internal struct NativeBlock105 { }
internal struct NativeBlock1052 { }
internal struct NativeBlock1062 { }
internal struct NativeBlock1073 { }
internal struct NativeBlock108 { }
internal struct NativeBlock1083 { }
internal struct NativeBlock1093 { }
internal struct NativeBlock1102 { }
internal struct NativeBlock1103 { }
internal struct NativeBlock1112 { }
internal struct NativeBlock1113 { }
internal struct NativeBlock1123 { }
internal struct NativeBlock1142 { }
internal struct NativeBlock1152 { }
internal struct NativeBlock120 { }
internal struct NativeBlock123 { }
internal struct NativeBlock124 { }
internal struct NativeBlock125 { }
internal struct NativeBlock126 { }
internal struct NativeBlock128 { }
internal struct NativeBlock1282 { }
internal struct NativeBlock129 { }
internal struct NativeBlock1302 { }
internal struct NativeBlock1312 { }
internal struct NativeBlock1332 { }
internal struct NativeBlock135 { }
internal struct NativeBlock142 { }
internal struct NativeBlock182 { }
internal struct NativeBlock202 { }
internal struct NativeBlock222 { }
internal struct NativeBlock232 { }
internal struct NativeBlock242 { }
internal struct NativeBlock252 { }
internal struct NativeBlock272 { }
internal struct NativeBlock282 { }
internal struct NativeBlock302 { }
internal struct NativeBlock312 { }
internal struct NativeBlock322 { }
internal struct NativeBlock332 { }
internal struct NativeBlock372 { }
internal struct NativeBlock382 { }
internal struct NativeBlock39 { }
internal struct NativeBlock412 { }
internal struct NativeBlock432 { }
internal struct NativeBlock45 { }
internal struct NativeBlock502 { }
internal struct NativeBlock542 { }
internal struct NativeBlock682 { }
internal struct NativeBlock702 { }
internal struct NativeBlock75 { }
internal struct NativeBlock802 { }
internal struct NativeBlock812 { }
internal struct NativeBlock832 { }
internal struct NativeBlock842 { }
internal struct NativeBlock87 { }
internal struct NativeBlock882 { }
internal struct NativeBlock902 { }
internal struct NativeBlock912 { }
internal struct NativeBlock932 { }
internal struct NativeBlock942 { }
internal struct NativeBlock95 { }
internal struct NativeBlock972 { }
internal struct NativeBlock982 { }
internal struct NativeBlock992 { }
namespace NativeHost01
{
    internal struct __clr_placement_new_t { }
}
namespace NativeHost02
{
    internal struct __clr_placement_new_t { }
}
namespace NativeHost03
{
    internal struct __clr_placement_new_t { }
}
namespace NativeHost04
{
    internal struct __clr_placement_new_t { }
}
namespace NativeHost05
{
    internal struct __clr_placement_new_t { }
}
namespace NativeHost06
{
    internal struct __clr_placement_new_t { }
}
namespace NativeHost07
{
    internal struct __clr_placement_new_t { }
}
namespace NativeHost08
{
    internal struct __clr_placement_new_t { }
}
namespace NativeHost09
{
    internal struct __clr_placement_new_t { }
}
namespace NativeHost10
{
    internal struct __clr_placement_new_t { }
}
namespace NativeHost11
{
    internal struct __clr_placement_new_t { }
}
namespace NativeHost12
{
    internal struct __clr_placement_new_t { }
}
namespace NativeHost13
{
    internal struct __clr_placement_new_t { }
}
namespace NativeHost14
{
    internal struct __clr_placement_new_t { }
}
namespace NativeHost15
{
    internal struct __clr_placement_new_t { }
}
namespace NativeHost16
{
    internal struct __clr_placement_new_t { }
}
namespace NativeHost17
{
    internal struct __clr_placement_new_t { }
}
namespace NativeHost18
{
    internal struct __clr_placement_new_t { }
}
namespace NativeHost19
{
    internal struct __clr_placement_new_t { }
}
namespace NativeHost20
{
    internal struct __clr_placement_new_t { }
}
namespace NativeHost21
{
    internal struct __clr_placement_new_t { }
}
namespace NativeHost22
{
    internal struct __clr_placement_new_t { }
}
namespace NativeHost23
{
    internal struct __clr_placement_new_t { }
}
namespace NativeHost24
{
    internal struct __clr_placement_new_t { }
}
namespace NativeHost25
{
    internal struct __clr_placement_new_t { }
}
namespace NativeHost26
{
    internal struct __clr_placement_new_t { }
}
namespace NativeHost27
{
    internal struct __clr_placement_new_t { }
}
namespace NativeHost28
{
    internal struct __clr_placement_new_t { }
}
public struct NativeObjectBase { }
internal struct NativeRecord01 { }
internal struct NativeRecord02 { }
internal struct NativeRecord03 { }
internal struct NativeRecord04 { }
internal struct NativeRecord05 { }
internal struct NativeRecord06 { }
internal struct NativeRecord07 { }
internal struct NativeRecord08 { }
internal struct NativeRecord09 { }
internal struct NativeRecord10 { }
internal struct NativeRecord11 { }
internal struct NativeRecord12 { }
internal struct NativeRecord15 { }
internal struct NativeRecord16 { }
internal struct NativeRecord17 { }
internal struct NativeRecord18 { }
internal struct NativeRecord19 { }
internal struct NativeRecord20 { }
internal struct NativeRecord21 { }
internal struct NativeRecord22 { }
internal struct NativeRecord23 { }
internal struct NativeRecord24 { }
internal struct NativeRecord27 { }
internal struct NativeRecord28 { }
internal struct NativeRecord30 { }
internal struct NativeRecord37
{
    internal struct Buffer { }
}
internal struct NativeRecord41
{
    internal struct Buffer { }
}
internal struct NativeRecord42 { }
internal struct NativeRecord43 { }
internal struct NativeRecord44
{
    internal struct Buffer { }
}
internal struct NativeRecord45
{
    internal struct Buffer { }
}
internal struct NativeRecord46
{
    internal struct Buffer { }
}
internal struct NativeRecord47
{
    internal struct Buffer { }
}
internal struct NativeRecord51
{
    internal struct Buffer { }
}
internal struct NativeRecord55
{
    internal struct Buffer { }
}
internal struct NativeRecord56
{
    internal struct Buffer { }
}
internal struct NativeRecord57 { }
internal struct NativeRecord58
{
    internal struct Buffer { }
}
internal struct NativeRecord61 { }
internal struct NativeRecord72
{
    internal struct Buffer { }
}
internal struct NativeRecord73
{
    internal struct Buffer { }
}
internal struct NativeRecord74
{
    internal struct Buffer { }
}
internal struct NativeRecord76
{
    internal struct Buffer { }
}
internal struct NectarSlot { }
internal struct NettleAnchor { }
internal struct NettleCompass { }
internal struct NimbusSlot { }
namespace NodePlacement
{
    internal struct __clr_placement_new_t { }
}
internal struct NurbCurve2dHandle { }
internal struct NurbCurve3dHandle { }
internal struct NurbSurfaceHandle { }
internal struct OakSlot { }
internal struct ObjectHandle { }
internal struct ObjectOverruleRoot { }
internal struct OchreSlot { }
internal struct OdAbstractViewPE { }
internal struct OdAnsiString { }
internal struct OdAuditInfo { }
internal struct OdBaseFileBuf { }
internal struct OdBaseObjectPtr { }
internal struct OdBinaryData { }
internal struct OdCmColor { }
internal struct OdCmColorBase { }
internal struct OdCmEntityColor
{
    internal enum ColorMethod
    {
        kByColor,
    }
}
internal struct OdCmTransparency
{
    internal enum transparencyMethod
    {
    }
}
internal struct OdConstrainedGeometry { }
internal struct OdConstraintGroupNode { }
namespace OdDb
{
    internal enum GripStat
    {
    }
    internal enum Intersect
    {
    }
    internal enum OpenMode
    {
    }
    internal enum OsnapMode
    {
    }
    internal enum SubentType
    {
    }
}
internal struct OdDb2LineAngularDimension { }
internal struct OdDb2dPolyline { }
internal struct OdDb2dVertex { }
internal struct OdDb3PointAngularDimension { }
internal struct OdDb3dPolyline { }
internal struct OdDb3dPolylineVertex { }
internal struct OdDb3dSolid { }
internal struct OdDbAbstractViewportData { }
internal struct OdDbAlignedDimension { }
internal struct OdDbAnnotationScale { }
internal struct OdDbArc { }
internal struct OdDbArcDimension { }
public struct OdDbAssoc2dConstraintCallback { }
internal struct OdDbAssoc2dConstraintGroup { }
internal struct OdDbAssocAction { }
internal struct OdDbAssocArrayCommonParameters { }
internal struct OdDbAssocArrayParameters { }
internal struct OdDbAssocArrayPathParameters { }
internal struct OdDbAssocArrayPolarParameters { }
internal struct OdDbAssocArrayRectangularParameters { }
internal struct OdDbAssocDependency { }
internal struct OdDbAssocEvaluationCallback { }
internal struct OdDbAssocManager { }
internal struct OdDbAssocNetwork { }
internal struct OdDbAssocPersSubentId { }
internal struct OdDbAssocPersSubentIdPE { }
internal struct OdDbAttribute { }
internal struct OdDbAttributeDefinition { }
internal struct OdDbAuditInfo { }
internal struct OdDbBPTAuditError
{
    internal enum BPTAuditErrorType
    {
    }
}
internal struct OdDbBackground { }
internal struct OdDbBaseFullSubentPath { }
internal struct OdDbBlkParamPropertyDescriptor { }
internal struct OdDbBlock1PtParameter { }
internal struct OdDbBlockBegin { }
internal struct OdDbBlockElement { }
internal struct OdDbBlockEnd { }
internal struct OdDbBlockParameter { }
internal struct OdDbBlockPropertiesTable { }
internal struct OdDbBlockReference { }
internal struct OdDbBlockTableRecord { }
internal struct OdDbBody { }
internal struct OdDbCircle { }
internal struct OdDbCommandContext { }
internal struct OdDbCompoundObjectId { }
internal struct OdDbCurve { }
internal struct OdDbDataCell { }
internal struct OdDbDataColumn { }
internal struct OdDbDataTable { }
internal struct OdDbDatabase { }
internal struct OdDbDatabaseReactor { }
internal struct OdDbDate { }
internal struct OdDbDgnDefinition { }
internal struct OdDbDgnUnderlayItem { }
internal struct OdDbDiametricDimension { }
internal struct OdDbDictionary { }
internal struct OdDbDictionaryIterator { }
internal struct OdDbDictionaryWithDefault { }
internal struct OdDbDimAssoc { }
internal struct OdDbDimData { }
internal struct OdDbDimStyleTableRecord { }
internal struct OdDbDimension { }
internal struct OdDbDxfFiler { }
internal struct OdDbDynBlockReferenceProperty { }
internal struct OdDbDynBlockReferencePropertyArray { }
internal struct OdDbEdgeRef { }
internal struct OdDbEllipse { }
internal struct OdDbEntity { }
internal struct OdDbEntityHyperlinkPE { }
internal struct OdDbEvalConnectable { }
internal struct OdDbEvalExpr { }
internal struct OdDbEvalGraph { }
internal struct OdDbEvalVariant { }
internal struct OdDbExtrudedSurface { }
internal struct OdDbFace { }
internal struct OdDbFaceRecord { }
internal struct OdDbFaceRef { }
internal struct OdDbFcf { }
internal struct OdDbField { }
internal struct OdDbFilteredBlockIterator { }
internal struct OdDbFormattedTableData { }
internal struct OdDbFullSubentPath { }
internal struct OdDbGeoData { }
internal struct OdDbGeoPositionMarker { }
internal struct OdDbGeomRef { }
internal struct OdDbGeometryOverrule { }
internal struct OdDbGradientBackground { }
internal struct OdDbGraph { }
internal struct OdDbGraphNode
{
    internal enum Flags
    {
    }
}
internal struct OdDbGripData { }
internal struct OdDbGripOperations
{
    internal enum DrawType
    {
    }
    internal enum GripStatus
    {
    }
}
internal struct OdDbGripOverrule { }
internal struct OdDbGroundPlaneBackground { }
internal struct OdDbGroup { }
internal struct OdDbHandle { }
internal struct OdDbHardPointerId { }
internal struct OdDbHatch { }
internal struct OdDbHelix { }
internal struct OdDbHighlightOverrule { }
internal struct OdDbHostAppProgressMeter { }
internal struct OdDbHostAppServices { }
internal struct OdDbHyperlink { }
internal struct OdDbHyperlinkCollection { }
internal struct OdDbIdMapping { }
internal struct OdDbIdMappingIter { }
internal struct OdDbImage { }
internal struct OdDbImageBackground { }
internal struct OdDbIndex { }
internal struct OdDbIndexUpdateData { }
internal struct OdDbLayerIndex { }
internal struct OdDbLayerStateManagerReactor { }
internal struct OdDbLayerTable { }
internal struct OdDbLayerTableRecord { }
internal struct OdDbLayout { }
internal struct OdDbLayoutManager { }
internal struct OdDbLayoutManagerReactor { }
internal struct OdDbLayoutPaperPE { }
internal struct OdDbLeader { }
internal struct OdDbLight { }
internal struct OdDbLine { }
internal struct OdDbLinetypeTableRecord { }
internal struct OdDbLinkedData { }
internal struct OdDbLinkedTableData { }
internal struct OdDbLoftOptions { }
internal struct OdDbLoftedSurface { }
internal struct OdDbLongTransWorkSetIterator { }
internal struct OdDbLongTransaction { }
internal struct OdDbMInsertBlock { }
internal struct OdDbMLeader { }
internal struct OdDbMLeaderStyle { }
internal struct OdDbMPolygon { }
internal struct OdDbMText { }
internal struct OdDbMTextFragment { }
internal struct OdDbMatchProperties { }
internal struct OdDbMaterial { }
internal struct OdDbMentalRayRenderSettings { }
internal struct OdDbMline { }
internal struct OdDbMlineStyle { }
internal struct OdDbMultiModesGripPE
{
    internal struct GripMode { }
}
internal struct OdDbNurbSurface { }
internal struct OdDbObject { }
internal struct OdDbObjectContext { }
internal struct OdDbObjectContextCollection { }
internal struct OdDbObjectContextCollectionIterator { }
internal struct OdDbObjectContextManager { }
internal struct OdDbObjectId { }
internal struct OdDbObjectIterator { }
internal struct OdDbObjectOverrule { }
internal struct OdDbOle2Frame { }
internal struct OdDbOrdinateDimension { }
internal struct OdDbOsnapOverrule { }
internal struct OdDbOsnapPointRef { }
internal struct OdDbParameterInterface { }
internal struct OdDbParameterValueSet { }
internal struct OdDbPlaneSurface { }
internal struct OdDbPlotSettings { }
internal struct OdDbPlotSettingsValidator { }
internal struct OdDbPoint { }
internal struct OdDbPointCloudCropping { }
internal struct OdDbPointCloudDefEx { }
internal struct OdDbPointCloudEx { }
internal struct OdDbPointRef { }
internal struct OdDbPolyFaceMesh { }
internal struct OdDbPolyFaceMeshVertex { }
internal struct OdDbPolygonMesh { }
internal struct OdDbPolygonMeshVertex { }
internal struct OdDbPolyline { }
internal struct OdDbPropertiesOverrule { }
internal struct OdDbProxyEntity { }
internal struct OdDbProxyObject { }
internal struct OdDbRadialDimension { }
internal struct OdDbRadialDimensionLarge { }
internal struct OdDbRasterImage { }
internal struct OdDbRasterImageDef { }
internal struct OdDbRasterVariables { }
internal struct OdDbRay { }
internal struct OdDbRegAppTableRecord { }
internal struct OdDbRegion { }
internal struct OdDbRenderEnvironment { }
internal struct OdDbRenderGlobal { }
internal struct OdDbRenderSettings { }
internal struct OdDbRevolveOptions { }
internal struct OdDbRevolvedSurface { }
internal struct OdDbRotatedDimension { }
internal struct OdDbSection { }
internal struct OdDbSectionManager { }
internal struct OdDbSectionManagerIterator { }
internal struct OdDbSectionSettings { }
internal struct OdDbSelectionMethod { }
internal struct OdDbSelectionSet { }
internal struct OdDbSelectionSetIterator { }
internal struct OdDbSequenceEnd { }
internal struct OdDbSkyBackground { }
internal struct OdDbSolidBackground { }
internal struct OdDbSortentsTable { }
internal struct OdDbSpline { }
internal struct OdDbStub { }
internal struct OdDbSubentId { }
internal struct OdDbSubentRef { }
internal struct OdDbSubentityOverrule { }
internal struct OdDbSun { }
internal struct OdDbSurface { }
internal struct OdDbSweepOptions { }
internal struct OdDbSweptSurface { }
internal struct OdDbSymbolTable { }
internal struct OdDbSymbolTableIterator { }
internal struct OdDbSymbolTableRecord { }
internal struct OdDbTable { }
internal struct OdDbTableContent { }
internal struct OdDbTableStyle { }
internal struct OdDbText { }
internal struct OdDbTextStyleTable { }
internal struct OdDbTextStyleTableRecord { }
internal struct OdDbTrace { }
internal struct OdDbTransactionManager { }
internal struct OdDbTransactionManagerImpl { }
internal struct OdDbTypedId { }
internal struct OdDbUCSTableRecord { }
internal struct OdDbUnderlayDefinition { }
internal struct OdDbUnderlayFile { }
internal struct OdDbUnderlayHostPE { }
internal struct OdDbUnderlayItem { }
internal struct OdDbUnderlayReference { }
internal struct OdDbUndoController { }
internal struct OdDbUndoControllerRecord { }
internal struct OdDbUserIO { }
internal struct OdDbVertex { }
internal struct OdDbVertexRef { }
internal struct OdDbViewRepBlockReference { }
internal struct OdDbViewTableRecord { }
internal struct OdDbViewport { }
internal struct OdDbViewportTableRecord { }
internal struct OdDbVisualSelection { }
internal struct OdDbVisualStyle { }
internal struct OdDbWipeout { }
internal struct OdDbXline { }
internal struct OdDbXrecord { }
internal struct OdDbXrefFullSubentPath { }
internal struct OdDbXrefGraphNode { }
namespace OdEd
{
    internal enum GetFilePathFlags
    {
    }
}
internal struct OdEdBaseIO { }
internal struct OdEdBaseUserIO { }
internal struct OdEdCancel { }
internal struct OdEdCommand { }
internal struct OdEdCommandContext { }
internal struct OdEdCommandStack { }
internal struct OdEdCommandStackReactor { }
internal struct OdEdException { }
internal struct OdEdFunctionIO { }
internal struct OdEdOtherInput { }
internal struct OdEdUserIO { }
internal struct OdEditorReactor { }
internal struct OdError { }
internal struct OdError_DwgObjectImproperlyRead { }
internal struct OdError_FileException { }
internal struct OdError_FileNotFound { }
internal struct OdError_InvalidIndex { }
internal struct OdExplicitConstraint { }
internal struct OdFdFieldEngine { }
internal struct OdFdFieldEvaluator { }
internal struct OdFdFieldEvaluatorLoader { }
public struct OdFdFieldResult { }
internal struct OdFieldEvaluatorLoader__NativeWrapperPtr { }
internal struct OdFieldEvaluator__NativeWrapperPtr { }
internal struct OdFieldValue { }
internal struct OdFileDependencyInfo { }
internal struct OdFlatMemStream { }
internal struct OdFont { }
internal struct OdFontServices { }
internal struct OdGeBoundBlock3d { }
internal struct OdGeCircArc2d { }
internal struct OdGeCircArc3d { }
internal struct OdGeClipBoundary2d { }
internal struct OdGeCompositeCurve2d { }
internal struct OdGeCompositeCurve3d { }
internal struct OdGeCone { }
internal struct OdGeCubicSplineCurve2d { }
internal struct OdGeCubicSplineCurve3d { }
internal struct OdGeCurve2d { }
internal struct OdGeCurve3d { }
internal struct OdGeCurveBoundary { }
internal struct OdGeCurveCurveInt2d { }
internal struct OdGeCurveCurveInt3d { }
internal struct OdGeCylinder { }
internal struct OdGeEllipArc2d { }
internal struct OdGeEllipArc3d { }
internal struct OdGeEllipCone { }
internal struct OdGeEllipCylinder { }
internal struct OdGeEntity2d { }
internal struct OdGeEntity3d { }
internal struct OdGeExtents3d { }
internal struct OdGeExternalBoundedSurface { }
internal struct OdGeExternalCurve2d { }
internal struct OdGeExternalCurve3d { }
internal struct OdGeExternalSurface { }
internal struct OdGeInterval { }
internal struct OdGeKnotVector { }
internal struct OdGeLine2d { }
internal struct OdGeLine3d { }
internal struct OdGeLineSeg2d { }
internal struct OdGeLineSeg3d { }
internal struct OdGeLinearEnt2d { }
internal struct OdGeLinearEnt3d { }
internal struct OdGeMatrix3d { }
internal struct OdGeNurbCurve2d { }
internal struct OdGeNurbCurve3d { }
internal struct OdGeNurbSurface { }
internal struct OdGeOffsetCurve2d { }
internal struct OdGeOffsetCurve3d { }
internal struct OdGeOffsetSurface { }
internal struct OdGePlanarEnt { }
internal struct OdGePlane { }
internal struct OdGePoint2d { }
internal struct OdGePoint3d { }
internal struct OdGePointEnt2d { }
internal struct OdGePointEnt3d { }
internal struct OdGePointOnCurve2d { }
internal struct OdGePointOnCurve3d { }
internal struct OdGePointOnSurface { }
internal struct OdGePolyline2d { }
internal struct OdGePolyline3d { }
internal struct OdGePosition2d { }
internal struct OdGePosition3d { }
internal struct OdGeRay2d { }
internal struct OdGeRay3d { }
internal struct OdGeSphere { }
internal struct OdGeSplineEnt2d { }
internal struct OdGeSurfSurfInt { }
internal struct OdGeSurface { }
internal struct OdGeSurfaceCurve2dTo3d { }
internal struct OdGeTol { }
internal struct OdGeTorus { }
internal struct OdGeVector2d { }
internal struct OdGeVector3d { }
internal struct OdGeomConstraint { }
internal struct OdGiAbstractClipBoundary
{
    internal enum BoundaryType
    {
        kNormal,
    }
}
internal struct OdGiAuxiliaryData { }
internal struct OdGiCommonDraw { }
internal struct OdGiContext { }
internal struct OdGiContextForDbDatabase { }
internal struct OdGiContextualColors { }
internal struct OdGiDefaultContext { }
internal struct OdGiDgLinetypeDash { }
internal struct OdGiDisplayStyle { }
internal struct OdGiDistantLightTraits { }
internal struct OdGiDrawable
{
    internal enum DrawableType
    {
        kGeometry,
    }
}
internal struct OdGiDrawableOverrule { }
internal struct OdGiDrawableTraits { }
internal struct OdGiEdgeStyle
{
    internal struct LineType { }
}
internal struct OdGiFaceStyle { }
internal struct OdGiGenericTexture { }
internal struct OdGiGradientBackgroundTraits { }
internal struct OdGiGroundPlaneBackgroundTraits { }
internal struct OdGiImageBGRA32 { }
internal struct OdGiImageBackgroundTraits { }
internal struct OdGiImageFileTexture { }
internal struct OdGiImageTexture { }
internal struct OdGiLightAttenuation
{
    internal enum AttenuationType
    {
    }
}
internal struct OdGiLightTraits { }
internal struct OdGiMapper
{
    internal enum Projection
    {
    }
}
internal struct OdGiMaterialColor
{
    internal enum Method
    {
    }
}
internal struct OdGiMaterialColorNet { }
internal struct OdGiMaterialMap
{
    internal enum Source
    {
    }
}
internal struct OdGiMaterialMapNet { }
internal struct OdGiMaterialTexture { }
internal struct OdGiPathNode { }
internal struct OdGiPixelBGRA32 { }
internal struct OdGiProceduralTexture { }
internal struct OdGiRasterImage { }
internal struct OdGiRasterImageDesc { }
internal struct OdGiShadowParameters { }
internal struct OdGiStandardLightTraits { }
internal struct OdGiSubEntityTraits { }
internal struct OdGiTextStyle { }
internal struct OdGiTransientManager { }
internal struct OdGiVariant
{
    internal struct EnumType { }
}
internal struct OdGiViewport { }
internal struct OdGiViewportDraw { }
internal struct OdGiViewportGeometry { }
internal struct OdGiVisualStyle
{
    internal enum Type
    {
    }
}
internal struct OdGiWorldDraw { }
internal struct OdGiWorldGeometry { }
internal struct OdGsCullingBBox { }
internal struct OdGsCullingBSphere { }
internal struct OdGsCullingOBBox { }
internal struct OdGsCullingPrimitive
{
    internal enum PrimitiveType
    {
        kPrimBBox,
        kPrimBSphere,
        kPrimOBBox,
    }
}
internal struct OdGsDCPoint { }
public struct OdGsDevice { }
internal struct OdGsLayoutHelper { }
internal struct OdGsModel { }
internal struct OdGsModule { }
internal struct OdGsPageParams { }
internal struct OdGsSelectionReactor { }
internal struct OdGsSimpleParam { }
internal struct OdGsView { }
internal struct OdGsViewImpl { }
internal struct OdHatchPatternManager { }
internal struct OdLyAndExpr { }
internal struct OdLyLayerFilter { }
internal struct OdLyLayerGroup { }
internal struct OdMemoryStream { }
internal struct OdMgDrawableTraits { }
internal struct OdMgDwgFiler { }
internal struct OdMgDxfFiler { }
internal struct OdMgFieldEvaluator { }
internal struct OdMgFieldEvaluatorLoader { }
internal struct OdMgGsReactor { }
internal struct OdMgHyperlinkImpl { }
internal struct OdMgLightTraits { }
internal struct OdMgModule { }
internal struct OdMgMultiModesGripPE { }
internal struct OdMgOpenCloseTransaction { }
internal struct OdMgSubEntityTraits { }
internal struct OdMgViewport { }
internal struct OdMgViewportDraw { }
internal struct OdModelerGeometryCreator { }
internal struct OdMutex { }
internal struct OdNonCopyable { }
internal struct OdPsPlotStyle { }
internal struct OdPsPlotStyleData
{
    internal enum ColorPolicy
    {
    }
}
internal struct OdPsPlotStyleServices { }
internal struct OdPsPlotStyleTable { }
internal struct OdRdFileBuf { }
internal struct OdRefCounter { }
internal struct OdResBuf { }
internal enum OdResult
{
    eOk,
    eNotImplementedYet,
}
internal struct OdRxClass { }
internal struct OdRxDLinkerReactor { }
internal struct OdRxDictionary { }
internal struct OdRxDictionaryIterator { }
internal struct OdRxEvent { }
internal struct OdRxEventReactor { }
internal struct OdRxModule { }
internal enum OdRxObjMod
{
}
internal struct OdRxObject { }
internal struct OdRxObjectPtr { }
internal struct OdRxOverrule { }
internal struct OdRxRasterServices { }
internal struct OdRxSystemServices { }
internal struct OdRxValue { }
internal struct OdRxValueType { }
internal struct OdRxVariant { }
internal struct OdSelectionSet { }
internal struct OdSelectionSetIterator { }
internal struct OdStreamBuf { }
internal struct OdString { }
internal struct OdStringData { }
internal struct OdStringDataA { }
internal struct OdTimeStamp { }
internal struct OdTransaction { }
internal struct OdTtfDescriptor { }
internal struct OdUniqueObjectCollection { }
internal struct OdValue { }
internal struct OdWrFileBuf { }
internal enum OdXrefSubCommand
{
    kAttach,
    kBind,
    kDetach,
    kOverlay,
    kPath,
    kReload,
    kResolve,
    kUnload,
    kXBind,
}
namespace Oda
{
    internal enum FileAccessMode
    {
    }
}
internal struct OffsetCurve2dHandle { }
internal struct OffsetCurve3dHandle { }
internal struct OffsetSurfaceRef { }
internal struct OpaqueRecord32A { }
internal struct OpaqueRecord32AA { }
internal struct OpaqueRecord32AB { }
internal struct OpaqueRecord32AC { }
internal struct OpaqueRecord32AD { }
internal struct OpaqueRecord32AE { }
internal struct OpaqueRecord32D { }
internal struct OpaqueRecord32F { }
internal struct OpaqueRecord32G { }
internal struct OpaqueRecord32H { }
internal struct OpaqueRecord32I { }
internal struct OpaqueRecord32J { }
internal struct OpaqueRecord32K { }
internal struct OpaqueRecord32L { }
internal struct OpaqueRecord32M { }
internal struct OpaqueRecord32N { }
internal struct OpaqueRecord32O { }
internal struct OpaqueRecord32P { }
internal struct OpaqueRecord32Q { }
internal struct OpaqueRecord32R { }
internal struct OpaqueRecord32S { }
internal struct OpaqueRecord32T { }
internal struct OpaqueRecord32U { }
internal struct OpaqueRecord32V { }
internal struct OpaqueRecord32W { }
internal struct OpaqueRecord32X { }
internal struct OpaqueRecord32Y { }
internal struct OpaqueRecord32Z { }
internal struct OrbitSlot { }
namespace OverruleListPlacement
{
    internal struct __clr_placement_new_t { }
}
namespace OverrulePlacement
{
    internal struct __clr_placement_new_t { }
}
internal struct PairNode { }
namespace PdfExportPlacement
{
    internal struct __clr_placement_new_t { }
}
internal struct PebbleSlot { }
namespace PlacementNewTag01
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag02
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag03
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag04
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag05
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag06
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag07
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag08
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag09
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag10
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag11
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag12
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag13
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag14
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag15
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag16
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag17
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag18
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag19
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag20
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag21
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag22
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag23
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag24
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag25
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag26
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag27
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag28
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag29
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag30
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag31
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag32
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag33
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag34
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag35
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag36
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementNewTag37
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope01
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope02
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope03
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope04
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope05
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope06
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope07
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope08
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope09
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope10
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope11
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope12
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope13
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope14
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope15
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope16
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope17
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope18
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope19
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope20
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope21
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope22
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope23
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope24
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope25
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope26
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope27
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope28
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope29
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope30
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope31
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope32
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope33
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope34
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope35
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope36
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementScope37
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementTag01
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementTag02
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementTag03
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementTag04
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementTag05
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementTag06
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementTag07
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementTag08
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementTag09
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementTag10
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementTag11
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementTag12
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementTag13
{
    internal struct __clr_placement_new_t { }
}
namespace PlacementTag14
{
    internal struct __clr_placement_new_t { }
}
internal struct PlumeSlot { }
internal struct PointEnt2dHandle { }
internal struct PointEnt3dHandle { }
internal struct PointOnCurve2dHandle { }
internal struct PointOnCurve3dHandle { }
internal struct PointOnSurfaceRef { }
internal struct PointRecord { }
internal struct Polyline2dHandle { }
internal struct Polyline3dRef { }
internal struct PoppySlot { }
internal struct Position2dRef { }
internal struct Position3dHandle { }
internal struct ProgressMeterHandle { }
internal struct PropertiesOverruleRoot { }
namespace Qualenix
{
    internal enum FileShareMode
    {
        AccessShare_Deny_ALL,
        AccessShare_Deny_None,
        AccessShare_Deny_Read,
        AccessShare_Deny_Write,
    }
}
internal struct QuartzSlot { }
internal struct QueueHeader { }
namespace RasterImagePlacement
{
    internal struct __clr_placement_new_t { }
}
internal struct RavenSlot { }
internal struct Ray2dHandle { }
internal struct Ray3dHandle { }
internal struct RenderStateBlock { }
internal struct RidgeSlot { }
internal struct RowanSlot { }
internal struct RxModulePtr { }
internal struct RxSystemServicesImpl { }
internal struct SableSlot { }
internal struct ScriptHeader { }
internal struct ScriptRecord { }
internal struct SelectionReactorHandle { }
internal struct SizedRecord01 { }
internal struct SizedRecord07 { }
internal struct SizedRecord10 { }
internal struct SizedRecord12 { }
internal struct SizedRecord13 { }
internal struct SizedRecord14 { }
internal struct SizedRecord15 { }
internal struct SizedRecord16 { }
internal struct SizedRecord17 { }
internal struct SizedRecord18 { }
internal struct SizedRecord19 { }
internal struct SizedRecord20 { }
internal struct SizedRecord21 { }
internal struct SizedRecord22 { }
internal struct SizedRecord23 { }
internal struct SizedRecord24 { }
internal struct SizedRecord25 { }
internal struct SizedRecord26 { }
internal struct SizedRecord27 { }
internal struct SizedRecord28 { }
internal struct SizedRecord29 { }
internal struct SizedRecord30 { }
internal struct SizedRecord33 { }
internal struct SizedRecord34 { }
internal struct SizedRecord35 { }
internal struct SizedRecord36 { }
internal struct SizedRecord37 { }
internal struct SizedRecord38 { }
internal struct SizedRecord39 { }
internal struct SizedRecord40 { }
internal struct SizedRecord42 { }
internal struct SizedRecord44 { }
internal struct SizedRecord45 { }
internal struct SizedRecord46 { }
internal struct SizedRecord47 { }
internal struct SizedRecord48 { }
internal struct SizedRecord49 { }
internal struct SizedRecord50 { }
internal struct SizedRecord54 { }
internal struct SizedRecord57 { }
internal struct SizedRecord58 { }
internal struct SizedRecord59 { }
internal struct SizedRecord60 { }
internal struct SizedRecord61 { }
internal struct SizedRecord68 { }
internal struct SizedRecord70 { }
internal struct SizedRecord71 { }
internal struct SizedRecord85 { }
internal struct SphereRef { }
internal struct StdIteratorBase { }
internal struct StdIteratorHolder { }
internal struct StdMapBase { }
internal struct StdMapIterator { }
namespace StlExportPlacement
{
    internal struct __clr_placement_new_t { }
}
internal struct StreamBufHandle { }
internal struct StreamBufPtr { }
internal struct SubEntityTraitsHandle { }
internal struct SunRecord { }
internal struct SurfSurfIntRef { }
internal struct SurfaceCurve2dTo3dHandle { }
namespace TD_DWF_EXPORT
{
    internal struct DwExportParams { }
    internal struct Dwf3dExportParams { }
    internal struct DwfExportModule { }
    internal struct DwfPageData { }
    internal struct OdDwfExport { }
}
namespace TD_DWF_IMPORT
{
    public struct OdDwfImport { }
    internal struct OdDwfImportModule { }
}
namespace TD_PDF_2D_EXPORT
{
    internal struct OdPdfExport { }
    internal struct PDFExport2DParams
    {
        internal enum ExportHatchesType
        {
        }
        internal enum PDFExportFlags
        {
        }
    }
    internal struct PDFExportParams { }
    internal struct PdfExportModule { }
    internal struct Watermark { }
}
namespace TD_STL_EXPORT
{
    internal struct STLModule { }
}
namespace Teigha.DatabaseServices
{
    internal struct CDatabaseReactorImpl { }
    internal struct CUnMgdDatabaseEventImpl { }
    internal struct LayerStateManagerReactorImpl { }
    internal struct LayoutManagerReactorImpl { }
    internal struct MgGeometryOverrule { }
    internal struct MgGripOverrule { }
    internal struct MgHighlightOverrule { }
    internal struct MgOsnapOverrule { }
    internal struct OdMgGripAppData { }
    internal struct OdMgHostApplicationServices { }
    internal struct OdMgLayoutPaperPE { }
    internal struct ToOdCellRange { }
}
namespace Teigha.GraphicsInterface
{
    internal struct OdMgContext { }
    internal struct OdMgGiDrawable { }
}
internal struct ThornSlot { }
internal struct TinderSlot { }
internal struct TorusRef { }
internal struct TreeBase { }
internal struct TreeCompare { }
internal struct TreeHeadNode { }
internal struct TreeIterator { }
internal struct TreeIteratorAlt { }
internal struct TreeIteratorBase { }
internal struct TreeNodeHead { }
internal struct TreeNodePtr { }
internal struct TreeNodeRef { }
internal struct TundraSlot { }
internal struct TypedValueConverter { }
internal struct UmberSlot { }
namespace UndoControllerPlacement
{
    internal struct __clr_placement_new_t { }
}
internal struct UndoControllerPtr { }
internal struct UndoIteratorPtr { }
internal struct UndoRecordPtr { }
namespace UserIOPlacement
{
    internal struct __clr_placement_new_t { }
}
internal struct VaneSlot { }
internal struct VectorCompare { }
internal struct VectorIterator { }
internal struct VectorRef { }
internal struct ViewRecord { }
internal struct ViewportHandle { }
internal struct VisualStyleRecord { }
internal struct WispSlot { }
internal struct YarnwoodSlot { }
internal struct ZestSlot { }
internal struct ZinniaSlot { }
internal struct _RTL_CRITICAL_SECTION { }
internal struct __clr_placement_new_t { }
internal struct __clr_placement_new_t10 { }
internal struct __clr_placement_new_t11 { }
internal struct __clr_placement_new_t12 { }
internal struct __clr_placement_new_t13 { }
internal struct __clr_placement_new_t14 { }
internal struct __clr_placement_new_t15 { }
internal struct __clr_placement_new_t16 { }
internal struct __clr_placement_new_t17 { }
internal struct __clr_placement_new_t18 { }
internal struct __clr_placement_new_t19 { }
internal struct __clr_placement_new_t2 { }
internal struct __clr_placement_new_t20 { }
internal struct __clr_placement_new_t21 { }
internal struct __clr_placement_new_t3 { }
internal struct __clr_placement_new_t4 { }
internal struct __clr_placement_new_t5 { }
internal struct __clr_placement_new_t6 { }
internal struct __clr_placement_new_t7 { }
internal struct __clr_placement_new_t8 { }
internal struct __clr_placement_new_t9 { }
internal struct _variant_t { }
namespace ae
{
    internal struct __clr_placement_new_t { }
}
internal struct agz { }
namespace ai
{
    internal struct __clr_placement_new_t { }
}
namespace aj
{
    internal struct __clr_placement_new_t { }
}
namespace am
{
    internal struct __clr_placement_new_t { }
}
namespace an
{
    internal struct __clr_placement_new_t { }
}
namespace ar
{
    internal struct __clr_placement_new_t { }
}
internal struct bds { }
namespace bg
{
    internal struct __clr_placement_new_t { }
}
internal struct bko { }
namespace bn
{
    internal struct __clr_placement_new_t { }
}
internal struct bvx { }
namespace ch
{
    internal struct __clr_placement_new_t { }
}
namespace ci
{
    internal struct __clr_placement_new_t { }
}
namespace cm
{
    internal struct __clr_placement_new_t { }
}
internal struct cnk { }
namespace dk
{
    internal struct __clr_placement_new_t { }
}
namespace dl
{
    internal struct __clr_placement_new_t { }
}
internal struct dlj { }
internal struct dll { }
internal struct dlm { }
namespace dq
{
    internal struct __clr_placement_new_t { }
}
namespace ds
{
    internal struct __clr_placement_new_t { }
}
namespace dv
{
    internal struct __clr_placement_new_t { }
}
namespace ec
{
    internal struct __clr_placement_new_t { }
}
namespace ee
{
    internal struct __clr_placement_new_t { }
}
namespace fb
{
    internal struct __clr_placement_new_t { }
}
namespace fe
{
    internal struct __clr_placement_new_t { }
}
namespace fs
{
    internal struct __clr_placement_new_t { }
}
namespace fx
{
    internal struct __clr_placement_new_t { }
}
namespace fy
{
    internal struct __clr_placement_new_t { }
}
namespace ga
{
    internal struct __clr_placement_new_t { }
}
namespace gg
{
    internal struct __clr_placement_new_t { }
}
namespace gi
{
    internal struct __clr_placement_new_t { }
}
namespace gj
{
    internal struct __clr_placement_new_t { }
}
namespace gk
{
    internal struct __clr_placement_new_t { }
}
namespace gu
{
    internal struct __clr_placement_new_t { }
}
namespace ha
{
    internal struct __clr_placement_new_t { }
}
namespace hi
{
    internal struct __clr_placement_new_t { }
}
namespace hl
{
    internal struct __clr_placement_new_t { }
}
namespace hm
{
    internal struct __clr_placement_new_t { }
}
namespace hu
{
    internal struct __clr_placement_new_t { }
}
namespace hw
{
    internal struct __clr_placement_new_t { }
}
namespace ia
{
    internal struct __clr_placement_new_t { }
}
namespace ij
{
    internal struct __clr_placement_new_t { }
}
namespace il
{
    internal struct __clr_placement_new_t { }
}
namespace iq
{
    internal struct __clr_placement_new_t { }
}
namespace iu
{
    internal struct __clr_placement_new_t { }
}
namespace iy
{
    internal struct __clr_placement_new_t { }
}
namespace ja
{
    internal struct __clr_placement_new_t { }
}
namespace jb
{
    internal struct __clr_placement_new_t { }
}
namespace jm
{
    internal struct __clr_placement_new_t { }
}
namespace jn
{
    internal struct __clr_placement_new_t { }
}
namespace ju
{
    internal struct __clr_placement_new_t { }
}
namespace km
{
    internal struct __clr_placement_new_t { }
}
namespace kq
{
    internal struct __clr_placement_new_t { }
}
namespace kt
{
    internal struct __clr_placement_new_t { }
}
namespace li
{
    internal struct __clr_placement_new_t { }
}
namespace lq
{
    internal struct __clr_placement_new_t { }
}
namespace lt
{
    internal struct __clr_placement_new_t { }
}
namespace lw
{
    internal struct __clr_placement_new_t { }
}
namespace ma
{
    internal struct __clr_placement_new_t { }
}
namespace mc
{
    internal struct __clr_placement_new_t { }
}
namespace mf
{
    internal struct __clr_placement_new_t { }
}
namespace mi
{
    internal struct __clr_placement_new_t { }
}
namespace mq
{
    internal struct __clr_placement_new_t { }
}
namespace nb
{
    internal struct __clr_placement_new_t { }
}
namespace nl
{
    internal struct __clr_placement_new_t { }
}
namespace ns
{
    internal struct __clr_placement_new_t { }
}
namespace oc
{
    internal struct __clr_placement_new_t { }
}
namespace oj
{
    internal struct __clr_placement_new_t { }
}
namespace os
{
    internal struct __clr_placement_new_t { }
}
namespace ov
{
    internal struct __clr_placement_new_t { }
}
namespace oz
{
    internal struct __clr_placement_new_t { }
}
namespace pq
{
    internal struct __clr_placement_new_t { }
}
namespace pv
{
    internal struct __clr_placement_new_t { }
}
namespace qa
{
    internal struct __clr_placement_new_t { }
}
namespace qb
{
    internal struct __clr_placement_new_t { }
}
namespace qd
{
    internal struct __clr_placement_new_t { }
}
namespace qk
{
    internal struct __clr_placement_new_t { }
}
namespace qm
{
    internal struct __clr_placement_new_t { }
}
namespace qu
{
    internal struct __clr_placement_new_t { }
}
namespace qz
{
    internal struct __clr_placement_new_t { }
}
namespace rd
{
    internal struct __clr_placement_new_t { }
}
namespace rp
{
    internal struct __clr_placement_new_t { }
}
namespace rs
{
    internal struct __clr_placement_new_t { }
}
namespace ry
{
    internal struct __clr_placement_new_t { }
}
namespace se
{
    internal struct __clr_placement_new_t { }
}
namespace sf
{
    internal struct __clr_placement_new_t { }
}
namespace sg
{
    internal struct __clr_placement_new_t { }
}
namespace sj
{
    internal struct __clr_placement_new_t { }
}
namespace sr
{
    internal struct __clr_placement_new_t { }
}
namespace std
{
    internal struct CigOwner { }
    internal struct CitAllocator { }
    internal struct CitAllocatorBase { }
    internal struct CitContainer { }
    internal struct CitNode { }
    internal struct CitStorage { }
    internal struct CivAllocator { }
    internal struct CivAllocatorBase { }
    internal struct CivContainer { }
    internal struct CivDeleter { }
    internal struct CivNode { }
    internal struct CivPointerPair { }
    internal struct CkuAllocator { }
    internal struct CkuAllocatorBase { }
    internal struct CkuContainer { }
    internal struct CkuNode { }
    internal struct EntityArgHolder { }
    internal struct EntityArgTuple { }
    internal struct ForwardedValue { }
    internal struct HandleHolder { }
    internal struct NodeIterator { }
    internal struct PointerLess { }
    internal struct PointerLessWrapper { }
    internal struct StdContainer { }
    internal struct UndoList { }
    internal struct UndoListAllocator { }
    internal struct UndoListConstIterator { }
    internal struct UndoListIterator { }
    internal struct UndoListNode { }
    internal struct UndoListPair { }
    internal struct UndoListState { }
    internal struct UndoListUncheckedIterator { }
    internal struct _Container_base0 { }
    internal struct _Exact_args_t { }
    internal struct _Fake_allocator { }
    internal struct _Fake_proxy_ptr_impl { }
    internal struct _Iterator_base0 { }
    internal struct _Iterator_base12 { }
    internal struct _One_then_variadic_args_t { }
    internal struct _Zero_then_variadic_args_t { }
    internal struct ajo { }
    internal struct azn { }
    internal struct azo { }
    internal struct bdz { }
    internal struct bea { }
    internal struct bef { }
    internal struct bei { }
    internal struct bej { }
    internal struct bek { }
    internal struct bel { }
    internal struct bep { }
    internal struct bet { }
    internal struct bev { }
    internal struct bfh { }
    internal struct bvl { }
    internal struct bvo { }
    internal struct bvt { }
    internal struct bvu { }
    internal struct bvv { }
    internal struct bvw { }
    internal struct bwc { }
    internal struct bwd { }
    internal struct bwe { }
    internal struct bwh { }
    internal struct bwk { }
    internal struct bwl { }
    internal struct bwm { }
    internal struct bwo { }
    internal struct bwp { }
    internal struct bwr { }
    internal struct bws { }
    internal struct bzp { }
    internal struct bzr { }
    internal struct bzv { }
    internal struct cay { }
    internal struct cba { }
    internal struct cbb { }
    internal struct exception_ptr { }
    internal struct piecewise_construct_t { }
    internal struct uz { }
}
namespace su
{
    internal struct __clr_placement_new_t { }
}
internal struct tagVARIANT { }
namespace tb
{
    internal struct __clr_placement_new_t { }
}
namespace tc
{
    internal struct __clr_placement_new_t { }
}
internal struct wf { }
internal struct wt { }
