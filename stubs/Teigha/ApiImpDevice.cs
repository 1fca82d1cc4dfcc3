// Stand-in for the host's native side: the entries that the managed ImpDevice calls. Not rebuilt
// here; no job reaches them yet.
using System;
using System.Drawing;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.GraphicsSystem;
using Teigha.Runtime;

internal unsafe partial class Module1
{
    internal static void GsDeviceAdd(OdGsDevice* self, View pView) => throw new NotSupportedException("GsDeviceAdd");
    internal static void GsDeviceInvalidate1(OdGsDevice* self, Rectangle screenRect) => throw new NotSupportedException("GsDeviceInvalidate1");
    internal static void GsDeviceInvalidate0(OdGsDevice* self) => throw new NotSupportedException("GsDeviceInvalidate0");
    internal static void GsDeviceUpdate1(OdGsDevice* self, Rectangle pUpdatedRect) => throw new NotSupportedException("GsDeviceUpdate1");
    internal static void GsDeviceUpdate0(OdGsDevice* self) => throw new NotSupportedException("GsDeviceUpdate0");
    internal static void GsDeviceOnSize1(OdGsDevice* self, Extents2d outputRect) => throw new NotSupportedException("GsDeviceOnSize1");
    internal static void GsDeviceOnSize1(OdGsDevice* self, Rectangle outputRect) => throw new NotSupportedException("GsDeviceOnSize1");
    internal static void GsDeviceOnSize1(OdGsDevice* self, Size size) => throw new NotSupportedException("GsDeviceOnSize1");
    internal static Size GsDeviceGetSize(OdGsDevice* self) => throw new NotSupportedException("GsDeviceGetSize");
    internal static Rectangle GsDeviceGetSizeRect(OdGsDevice* self) => throw new NotSupportedException("GsDeviceGetSizeRect");
    internal static Extents2d GsDeviceGetSizeExt(OdGsDevice* self) => throw new NotSupportedException("GsDeviceGetSizeExt");
    internal static Bitmap GsDeviceGetSnapshot(OdGsDevice* self, Rectangle rectangle) => throw new NotSupportedException("GsDeviceGetSnapshot");
    internal static void GsDeviceOnRealizeForegroundPalette(OdGsDevice* self) => throw new NotSupportedException("GsDeviceOnRealizeForegroundPalette");
    internal static void GsDeviceOnRealizeBackgroundPalette(OdGsDevice* self) => throw new NotSupportedException("GsDeviceOnRealizeBackgroundPalette");
    internal static void GsDeviceOnDisplayChange(OdGsDevice* self, int bitsPerPixel, int xPixels, int yPixels) => throw new NotSupportedException("GsDeviceOnDisplayChange");
    internal static View GsDeviceCreateView2(OdGsDevice* self, ClientViewInfo pViewInfo, bool enableLayerVisibilityPerView) => throw new NotSupportedException("GsDeviceCreateView2");
    internal static View GsDeviceCreateView1(OdGsDevice* self, ClientViewInfo pViewInfo) => throw new NotSupportedException("GsDeviceCreateView1");
    internal static View GsDeviceCreateView0(OdGsDevice* self) => throw new NotSupportedException("GsDeviceCreateView0");
    internal static void GsDeviceInsertView(OdGsDevice* self, int viewIndex, View pView) => throw new NotSupportedException("GsDeviceInsertView");
    internal static Model GsDeviceCreateModel(OdGsDevice* self) => throw new NotSupportedException("GsDeviceCreateModel");
    internal static bool GsDeviceErase1(OdGsDevice* self, int viewIndex) => throw new NotSupportedException("GsDeviceErase1");
    internal static bool GsDeviceErase1(OdGsDevice* self, View pView) => throw new NotSupportedException("GsDeviceErase1");
    internal static void GsDeviceEraseAll(OdGsDevice* self) => throw new NotSupportedException("GsDeviceEraseAll");
    internal static View GsDeviceViewAt(OdGsDevice* self, int viewIndex) => throw new NotSupportedException("GsDeviceViewAt");
    internal static void GsDeviceSetLogicalPalette(OdGsDevice* self, Color[] logicalPalette) => throw new NotSupportedException("GsDeviceSetLogicalPalette");
    internal static Dictionary GsDeviceGetProperties(OdGsDevice* self) => throw new NotSupportedException("GsDeviceGetProperties");
    internal static Context GsDeviceGetUserGiContext(OdGsDevice* self) => throw new NotSupportedException("GsDeviceGetUserGiContext");
    internal static void GsDeviceSetUserGiContext(OdGsDevice* self, Context value) => throw new NotSupportedException("GsDeviceSetUserGiContext");
    internal static bool GsDeviceGetIsValid(OdGsDevice* self) => throw new NotSupportedException("GsDeviceGetIsValid");
    internal static int GsDeviceGetNumViews(OdGsDevice* self) => throw new NotSupportedException("GsDeviceGetNumViews");
    internal static Color GsDeviceGetBackgroundColor(OdGsDevice* self) => throw new NotSupportedException("GsDeviceGetBackgroundColor");
    internal static void GsDeviceSetBackgroundColor(OdGsDevice* self, Color value) => throw new NotSupportedException("GsDeviceSetBackgroundColor");
    internal static Color[] GsDeviceGetLogicalPalette(OdGsDevice* self) => throw new NotSupportedException("GsDeviceGetLogicalPalette");
}

internal unsafe partial class Module1
{
    internal static OdMgGsReactor* GsModuleAddReactor(OdGsModule* module, GsModule target) => throw new NotSupportedException("GsModuleAddReactor");
    internal static void GsModuleRemoveReactor(OdGsModule* module, OdMgGsReactor* reactor) => throw new NotSupportedException("GsModuleRemoveReactor");
}

internal unsafe partial class Module1
{
    internal static void GsViewSetView(OdGsView* view, Point3d position, Point3d target, Vector3d upVector, double fieldWidth, double fieldHeight, Teigha.GraphicsSystem.Projection projection) => throw new NotSupportedException("GsViewSetView");
    internal static void GsPageParamsSet(OdGsPageParams* pageParams, double paperWidth, double paperHeight, double leftMargin, double rightMargin, double topMargin, double bottomMargin) => throw new NotSupportedException("GsPageParamsSet");
}
