/*
 * Stand-in for the host's native side as the plotting wrappers of 006 reach it: the native plot
 * info validator, page info, progress dialog, preview record, plot info, engine and configuration
 * objects, the configuration manager's device list, the plot factory, and the free functions the
 * wrappers call on them. No job reaches a native plot yet, so each function throws
 * NotSupportedException with its name.
 */
using System;
using System.Runtime.CompilerServices;

internal unsafe struct IcPlPlotInfoValidator
{
	internal enum MatchingPolicy { }

	internal uint dimensionalWeight() => throw new NotSupportedException("IcPlPlotInfoValidator.dimensionalWeight");
	internal uint mediaBoundsWeight() => throw new NotSupportedException("IcPlPlotInfoValidator.mediaBoundsWeight");
	internal uint mediaGroupWeight() => throw new NotSupportedException("IcPlPlotInfoValidator.mediaGroupWeight");
	internal MatchingPolicy mediaMatchingPolicy() => throw new NotSupportedException("IcPlPlotInfoValidator.mediaMatchingPolicy");
	internal uint mediaMatchingThreshold() => throw new NotSupportedException("IcPlPlotInfoValidator.mediaMatchingThreshold");
	internal uint printableBoundsWeight() => throw new NotSupportedException("IcPlPlotInfoValidator.printableBoundsWeight");
	internal uint sheetDimensionalWeight() => throw new NotSupportedException("IcPlPlotInfoValidator.sheetDimensionalWeight");
	internal uint sheetMediaGroupWeight() => throw new NotSupportedException("IcPlPlotInfoValidator.sheetMediaGroupWeight");
	internal void setDimensionalWeight(uint value) => throw new NotSupportedException("IcPlPlotInfoValidator.setDimensionalWeight");
	internal void setMediaBoundsWeight(uint value) => throw new NotSupportedException("IcPlPlotInfoValidator.setMediaBoundsWeight");
	internal void setMediaGroupWeight(uint value) => throw new NotSupportedException("IcPlPlotInfoValidator.setMediaGroupWeight");
	internal void setMediaMatchingPolicy(MatchingPolicy value) => throw new NotSupportedException("IcPlPlotInfoValidator.setMediaMatchingPolicy");
	internal void setMediaMatchingThreshold(uint value) => throw new NotSupportedException("IcPlPlotInfoValidator.setMediaMatchingThreshold");
	internal void setPrintableBoundsWeight(uint value) => throw new NotSupportedException("IcPlPlotInfoValidator.setPrintableBoundsWeight");
	internal void setSheetDimensionalWeight(uint value) => throw new NotSupportedException("IcPlPlotInfoValidator.setSheetDimensionalWeight");
	internal void setSheetMediaGroupWeight(uint value) => throw new NotSupportedException("IcPlPlotInfoValidator.setSheetMediaGroupWeight");
}

internal unsafe struct IcPlPlotPageInfo
{
	internal static int getEntityCount(IcPlPlotPageInfo* p) => throw new NotSupportedException("IcPlPlotPageInfo.getEntityCount");
	internal static int getGradientCount(IcPlPlotPageInfo* p) => throw new NotSupportedException("IcPlPlotPageInfo.getGradientCount");
	internal static int getOleObjectCount(IcPlPlotPageInfo* p) => throw new NotSupportedException("IcPlPlotPageInfo.getOleObjectCount");
	internal static int getRasterCount(IcPlPlotPageInfo* p) => throw new NotSupportedException("IcPlPlotPageInfo.getRasterCount");
	internal static int getShadedViewportType(IcPlPlotPageInfo* p) => throw new NotSupportedException("IcPlPlotPageInfo.getShadedViewportType");
}

internal struct IcPlPlotConfigInfo
{
	internal enum DeviceType { }
}

[NativeCppClass] internal struct IcPlPlotProgress { }
[NativeCppClass] internal struct IcPlPlotProgressDialog { }
[NativeCppClass] internal struct IcPlPlotInfo { }
[NativeCppClass] internal struct IcPlPlotEngine { }
[NativeCppClass] internal struct IcPlPlotConfig { }
[NativeCppClass] internal struct PlotEngineWrapper { }

// The preview's end-of-plot record; the wrapper reads its status code at offset zero.
internal struct ICPL_PREVIEWENDPLOT
{
	internal int status;
}

internal static partial class UnsafeNativeMethods
{
	internal static unsafe void Delete(ICPL_PREVIEWENDPLOT* p) => throw new NotSupportedException("Delete(ICPL_PREVIEWENDPLOT*)");
}

internal static unsafe class PlottingNative
{
	internal static IcPlPlotConfigInfo.DeviceType PlotConfigInfo_DeviceType(IcPlPlotConfigInfo* p) => throw new NotSupportedException("PlotConfigInfo_DeviceType");
	internal static void PlotConfigInfo_SetDeviceType(IcPlPlotConfigInfo* p, IcPlPlotConfigInfo.DeviceType value) => throw new NotSupportedException("PlotConfigInfo_SetDeviceType");
	internal static int PlotConfigInfoList_Count(std.dl* list) => throw new NotSupportedException("PlotConfigInfoList_Count");
	internal static IcPlPlotConfigInfo* PlotConfigInfoList_At(std.dl* list, int index) => throw new NotSupportedException("PlotConfigInfoList_At");
	internal static void PlotConfigInfoList_Delete(std.dl* list) => throw new NotSupportedException("PlotConfigInfoList_Delete");
	internal static bool PlotInfo_IsCompatibleDocument(IcPlPlotInfo* p, IcPlPlotInfo* other) => throw new NotSupportedException("PlotInfo_IsCompatibleDocument");
	internal static void PlotInfo_SetDeviceOverride(IcPlPlotInfo* p, IcPlPlotConfig* config) => throw new NotSupportedException("PlotInfo_SetDeviceOverride");
	internal static bool PlotInfo_IsValidated(IcPlPlotInfo* p) => throw new NotSupportedException("PlotInfo_IsValidated");
	internal static uint PlotInfo_MergeStatus(IcPlPlotInfo* p) => throw new NotSupportedException("PlotInfo_MergeStatus");
	internal static void PlotInfo_SetOverrideSettings(IcPlPlotInfo* p, void* settings) => throw new NotSupportedException("PlotInfo_SetOverrideSettings");
	internal static void PlotEngineWrapper_destructor(PlotEngineWrapper* p) => throw new NotSupportedException("PlotEngineWrapper_destructor");
	internal static void PlotEngineWrapper_disableFreeObject2(PlotEngineWrapper* p) => throw new NotSupportedException("PlotEngineWrapper_disableFreeObject2");
	internal static void delete(PlotEngineWrapper* p) => throw new NotSupportedException("delete(PlotEngineWrapper*)");
	internal static void PlotEngine_BeginGenerateGraphics(IcPlPlotEngine* p, void* parameters) => throw new NotSupportedException("PlotEngine_BeginGenerateGraphics");
	internal static void PlotEngine_BeginPage(IcPlPlotEngine* p, IcPlPlotPageInfo* pageInfo, IcPlPlotInfo* plotInfo, bool lastPage, void* parameters) => throw new NotSupportedException("PlotEngine_BeginPage");
	internal static void PlotEngine_Destroy(IcPlPlotEngine* p) => throw new NotSupportedException("PlotEngine_Destroy");
	internal static void PlotEngine_EndDocument(IcPlPlotEngine* p, void* parameters) => throw new NotSupportedException("PlotEngine_EndDocument");
	internal static void PlotEngine_EndGenerateGraphics(IcPlPlotEngine* p, void* parameters) => throw new NotSupportedException("PlotEngine_EndGenerateGraphics");
	internal static void PlotEngine_EndPage(IcPlPlotEngine* p, ICPL_PREVIEWENDPLOT* previewEndPlot) => throw new NotSupportedException("PlotEngine_EndPage");
	internal static void PlotEngine_EndPlot(IcPlPlotEngine* p, void* parameters) => throw new NotSupportedException("PlotEngine_EndPlot");
	internal static bool PlotEngine_IsBackgroundPackaging(IcPlPlotEngine* p) => throw new NotSupportedException("PlotEngine_IsBackgroundPackaging");
	internal static string PlotProgressDialog_GetPlotMsgString(IcPlPlotProgressDialog* p, int index) => throw new NotSupportedException("PlotProgressDialog_GetPlotMsgString");
	internal static void PlotProgressDialog_SetPlotMsgString(IcPlPlotProgressDialog* p, int index, string message) => throw new NotSupportedException("PlotProgressDialog_SetPlotMsgString");
	internal static string PlotConfigInfo_DeviceName(IcPlPlotConfigInfo* p) => throw new NotSupportedException("PlotConfigInfo_DeviceName");
	internal static string PlotConfig_DefaultFileExtension(IcPlPlotConfig* p) => throw new NotSupportedException("PlotConfig_DefaultFileExtension");
	internal static void PlotConfig_SetIsPlotToFile(IcPlPlotConfig* p, bool value) => throw new NotSupportedException("PlotConfig_SetIsPlotToFile");
	internal static IcPlPlotInfo* PlotInfo_Create() => throw new NotSupportedException("PlotInfo_Create");
	internal static void PlotInfo_SetLayout(IcPlPlotInfo* p, Teigha.DatabaseServices.ObjectId layoutId) => throw new NotSupportedException("PlotInfo_SetLayout");
	internal static IcPlPlotConfig* PlotInfo_ValidatedConfig(IcPlPlotInfo* p) => throw new NotSupportedException("PlotInfo_ValidatedConfig");
	internal static IcPlPlotInfoValidator* PlotInfoValidator_Create() => throw new NotSupportedException("PlotInfoValidator_Create");
	internal static void PlotInfoValidator_Validate(IcPlPlotInfoValidator* p, IcPlPlotInfo* info) => throw new NotSupportedException("PlotInfoValidator_Validate");
	internal static IcPlPlotPageInfo* PlotPageInfo_Create() => throw new NotSupportedException("PlotPageInfo_Create");
	internal static void PlotEngine_BeginPlot(IcPlPlotEngine* p, IcPlPlotProgressDialog* plotProgress, void* parameters) => throw new NotSupportedException("PlotEngine_BeginPlot");
	internal static void PlotEngine_BeginDocument(IcPlPlotEngine* p, IcPlPlotInfo* plotInfo, string documentName, void* parameters, int copies, bool plotToFile, string fileName) => throw new NotSupportedException("PlotEngine_BeginDocument");
	internal static IcPlPlotEngine* PlotEngineWrapper_Engine(PlotEngineWrapper* p) => throw new NotSupportedException("PlotEngineWrapper_Engine");
	internal static PlotEngineWrapper* PlotFactory_CreatePublishEngine() => throw new NotSupportedException("PlotFactory_CreatePublishEngine");
	internal static PlotEngineWrapper* PlotFactory_CreatePreviewEngine(int numSheets) => throw new NotSupportedException("PlotFactory_CreatePreviewEngine");
	internal static std.dl* PlotConfigManager_GetDevices() => throw new NotSupportedException("PlotConfigManager_GetDevices");
	internal static void PlotConfigManager_RefreshList(int refreshCode) => throw new NotSupportedException("PlotConfigManager_RefreshList");
}
