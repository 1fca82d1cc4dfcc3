/*
 * Stand-in for the host's native side as the plotting wrappers of 006 reach it: the native plot
 * info validator, page info, progress dialog, preview record, plot info, engine and configuration
 * objects, the configuration manager's device list, the plot factory, and the free functions the
 * wrappers call on them. The plot jobs' entries work over the host's configurations and plot
 * engine (stubs/Engine/PlotConfigs.cs, PlotJob.cs); the others throw NotSupportedException with
 * their name.
 */
using System;
using System.Collections.Generic;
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
	internal void setMediaMatchingPolicy(MatchingPolicy value)
	{
		fixed (IcPlPlotInfoValidator* p = &this)
		{
			Engine.Native.Obj<PlotInfoValidatorNode>(p).MediaMatchingPolicy = (int)value;
		}
	}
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

// A plot info: its layout, the settings that override the layout's, and what validation made of them.
internal sealed class PlotInfoNode
{
	internal Engine.DbObject Layout;
	internal Engine.DbObject Overrides;
	internal Engine.ValidatedPlotConfig Config;
}

internal sealed class PlotInfoValidatorNode
{
	internal int MediaMatchingPolicy;
}

internal sealed class PlotPageInfoNode
{
}

// The wrapper around a publish or preview engine.
internal sealed class PlotEngineWrapperNode
{
	internal Engine.PlotJob Engine;
}

internal static unsafe class PlottingNative
{
	private static PlotInfoNode Info(IcPlPlotInfo* p) => Engine.Native.Obj<PlotInfoNode>(p);

	private static Engine.PlotJob Job(IcPlPlotEngine* p) => Engine.Native.Obj<Engine.PlotJob>(p);

	// The configuration validation made; a plot info not validated has none.
	private static Engine.ValidatedPlotConfig Validated(IcPlPlotInfo* p) => Info(p).Config ?? throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.InvalidPlotInfo);

	internal static IcPlPlotConfigInfo.DeviceType PlotConfigInfo_DeviceType(IcPlPlotConfigInfo* p) => throw new NotSupportedException("PlotConfigInfo_DeviceType");
	internal static void PlotConfigInfo_SetDeviceType(IcPlPlotConfigInfo* p, IcPlPlotConfigInfo.DeviceType value) => throw new NotSupportedException("PlotConfigInfo_SetDeviceType");
	internal static int PlotConfigInfoList_Count(std.dl* list) => Engine.Native.Obj<List<Engine.PlotDevice>>(list).Count;
	internal static IcPlPlotConfigInfo* PlotConfigInfoList_At(std.dl* list, int index) => Engine.Native.Ptr<IcPlPlotConfigInfo>(Engine.Native.Obj<List<Engine.PlotDevice>>(list)[index]);
	internal static void PlotConfigInfoList_Delete(std.dl* list) => Engine.Native.Free(new IntPtr(list));
	internal static bool PlotInfo_IsCompatibleDocument(IcPlPlotInfo* p, IcPlPlotInfo* other) => throw new NotSupportedException("PlotInfo_IsCompatibleDocument");
	internal static void PlotInfo_SetDeviceOverride(IcPlPlotInfo* p, IcPlPlotConfig* config) => throw new NotSupportedException("PlotInfo_SetDeviceOverride");
	internal static bool PlotInfo_IsValidated(IcPlPlotInfo* p) => throw new NotSupportedException("PlotInfo_IsValidated");
	internal static uint PlotInfo_MergeStatus(IcPlPlotInfo* p) => throw new NotSupportedException("PlotInfo_MergeStatus");
	internal static void PlotInfo_SetOverrideSettings(IcPlPlotInfo* p, void* settings) => Info(p).Overrides = Engine.Native.Obj<Engine.DbObject>(settings);
	// The wrapper's destructor destroys its engine unless Destroy already did.
	internal static void PlotEngineWrapper_destructor(PlotEngineWrapper* p)
	{
		Engine.PlotJob job = Engine.Native.Obj<PlotEngineWrapperNode>(p).Engine;
		if (!job.Destroyed)
		{
			job.Destroyed = true;
			Engine.Native.Free(Engine.Native.Ptr(job));
		}
	}

	// The engine went with the destructor: the wrapper holds nothing else to free.
	internal static void PlotEngineWrapper_disableFreeObject2(PlotEngineWrapper* p)
	{
	}

	internal static void delete(PlotEngineWrapper* p) => Engine.Native.Free(new IntPtr(p));
	internal static void PlotEngine_BeginGenerateGraphics(IcPlPlotEngine* p, void* parameters) => Job(p);
	internal static void PlotEngine_BeginPage(IcPlPlotEngine* p, IcPlPlotPageInfo* pageInfo, IcPlPlotInfo* plotInfo, bool lastPage, void* parameters) => Job(p).BeginPage(Validated(plotInfo));
	internal static void PlotEngine_Destroy(IcPlPlotEngine* p)
	{
		Job(p).Destroyed = true;
		Engine.Native.Free(new IntPtr(p));
	}
	internal static void PlotEngine_EndDocument(IcPlPlotEngine* p, void* parameters) => Job(p).EndDocument();
	internal static void PlotEngine_EndGenerateGraphics(IcPlPlotEngine* p, void* parameters) => Job(p);
	internal static void PlotEngine_EndPage(IcPlPlotEngine* p, ICPL_PREVIEWENDPLOT* previewEndPlot) => Job(p).EndPage();
	internal static void PlotEngine_EndPlot(IcPlPlotEngine* p, void* parameters) => Job(p);
	internal static bool PlotEngine_IsBackgroundPackaging(IcPlPlotEngine* p) => throw new NotSupportedException("PlotEngine_IsBackgroundPackaging");
	internal static string PlotProgressDialog_GetPlotMsgString(IcPlPlotProgressDialog* p, int index) => throw new NotSupportedException("PlotProgressDialog_GetPlotMsgString");
	internal static void PlotProgressDialog_SetPlotMsgString(IcPlPlotProgressDialog* p, int index, string message) => throw new NotSupportedException("PlotProgressDialog_SetPlotMsgString");
	internal static string PlotConfigInfo_DeviceName(IcPlPlotConfigInfo* p) => Engine.Native.Obj<Engine.PlotDevice>(p).Name;
	internal static string PlotConfig_DefaultFileExtension(IcPlPlotConfig* p) => Engine.Native.Obj<Engine.ValidatedPlotConfig>(p).Device.FileExtension;
	internal static void PlotConfig_SetIsPlotToFile(IcPlPlotConfig* p, bool value) => Engine.Native.Obj<Engine.ValidatedPlotConfig>(p).PlotToFile = value;
	internal static IcPlPlotInfo* PlotInfo_Create() => Engine.Native.Ptr<IcPlPlotInfo>(new PlotInfoNode());
	internal static void PlotInfo_SetLayout(IcPlPlotInfo* p, Teigha.DatabaseServices.ObjectId layoutId) => Info(p).Layout = Engine.Native.Obj<Engine.DbObject>(layoutId.OldIdPtr);
	internal static IcPlPlotConfig* PlotInfo_ValidatedConfig(IcPlPlotInfo* p) => Engine.Native.Ptr<IcPlPlotConfig>(Validated(p));
	internal static IcPlPlotInfoValidator* PlotInfoValidator_Create() => Engine.Native.Ptr<IcPlPlotInfoValidator>(new PlotInfoValidatorNode());
	internal static void PlotInfoValidator_Validate(IcPlPlotInfoValidator* p, IcPlPlotInfo* info) => Info(info).Config = Engine.PlotJob.Validate(Info(info).Layout, Info(info).Overrides) ?? throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.DeviceNotFound);
	internal static IcPlPlotPageInfo* PlotPageInfo_Create() => Engine.Native.Ptr<IcPlPlotPageInfo>(new PlotPageInfoNode());
	internal static void PlotEngine_BeginPlot(IcPlPlotEngine* p, IcPlPlotProgressDialog* plotProgress, void* parameters) => Job(p);
	internal static void PlotEngine_BeginDocument(IcPlPlotEngine* p, IcPlPlotInfo* plotInfo, string documentName, void* parameters, int copies, bool plotToFile, string fileName) => Job(p).BeginDocument(documentName, plotToFile, fileName);
	internal static IcPlPlotEngine* PlotEngineWrapper_Engine(PlotEngineWrapper* p) => Engine.Native.Ptr<IcPlPlotEngine>(Engine.Native.Obj<PlotEngineWrapperNode>(p).Engine);
	internal static PlotEngineWrapper* PlotFactory_CreatePublishEngine() => Engine.Native.Ptr<PlotEngineWrapper>(new PlotEngineWrapperNode { Engine = new Engine.PlotJob(false, 1) });
	internal static PlotEngineWrapper* PlotFactory_CreatePreviewEngine(int numSheets) => Engine.Native.Ptr<PlotEngineWrapper>(new PlotEngineWrapperNode { Engine = new Engine.PlotJob(true, numSheets) });
	internal static std.dl* PlotConfigManager_GetDevices() => Engine.Native.Ptr<std.dl>(new List<Engine.PlotDevice>(Engine.PlotConfigs.Devices));
	internal static void PlotConfigManager_RefreshList(int refreshCode) => Engine.PlotConfigs.Refresh();
}
