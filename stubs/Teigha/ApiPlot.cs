// Stand-in for the host's native side: the drawing toolkit's plot settings, layouts and plot
// settings validator entries that the managed Teigha.DatabaseServices wrappers call. Plot settings
// and layouts are engine objects (PLOTSETTINGS, LAYOUT) whose values stubs/Engine/PlotConfigs.cs
// names; the validator checks devices, media and style sheets against the host's configurations.
using System;
using System.Linq;
using Engine;
using Teigha.Geometry;
using Teigha.Runtime;

internal unsafe partial class Module1
{
    // The one validator of the host.
    private static readonly object s_plotSettingsValidator = new object();

    internal static OdDbPlotSettings* DbPlotSettingsNew(bool modelType)
    {
        DbObject settings = new DbObject("PLOTSETTINGS");
        PlotConfigs.SetDefaults(settings, modelType);
        return Native.Ptr<OdDbPlotSettings>(settings);
    }

    internal static Teigha.DatabaseServices.ObjectId DbBlockTableRecordLayoutId(OdDbBlockTableRecord* record) => EngineBridge.Id(PlotConfigs.LayoutOf(EngineBridge.Obj(record)));

    // Copies the plot settings of one plot settings object (or layout) to another.
    internal static void RxObjectCopyFrom(OdRxObject* obj, OdRxObject* source)
    {
        DbObject to = Native.Obj(new IntPtr(obj)) as DbObject;
        DbObject from = Native.Obj(new IntPtr(source)) as DbObject;
        if (!IsPlotSettings(to) || !IsPlotSettings(from))
        {
            throw new NotSupportedException("RxObjectCopyFrom");
        }
        if (!EngineBridge.IsWriteEnabled(to))
        {
            throw new Teigha.Runtime.Exception(ErrorStatus.NotOpenForWrite);
        }
        foreach (string name in PlotConfigs.SettingNames)
        {
            to.Set(name, from.Values[name]);
        }
    }

    private static bool IsPlotSettings(DbObject o) => o != null && (o.Class == "PLOTSETTINGS" || o.Class == "LAYOUT");

    private static DbObject Settings(OdDbPlotSettings* settings) => EngineBridge.Obj(settings);

    internal static bool DbPlotSettingsModelType(OdDbPlotSettings* settings) => Settings(settings).Get<bool>("ModelType");
    internal static string DbPlotSettingsPlotConfigurationName(OdDbPlotSettings* settings) => Settings(settings).Get<string>("PlotConfigurationName");
    internal static string DbPlotSettingsCanonicalMediaName(OdDbPlotSettings* settings) => Settings(settings).Get<string>("CanonicalMediaName");

    private static PlotMedia Media(DbObject settings) => PlotConfigs.Find(settings.Get<string>("PlotConfigurationName"))?.FindMedia(settings.Get<string>("CanonicalMediaName"));

    // The media's width and height in mm; no media: none.
    internal static Point2d DbPlotSettingsPlotPaperSize(OdDbPlotSettings* settings)
    {
        PlotMedia media = Media(Settings(settings));
        return media == null ? new Point2d(0, 0) : new Point2d(media.Width, media.Height);
    }

    internal static void DbPlotSettingsPlotPaperMargins(OdDbPlotSettings* settings, out double left, out double bottom, out double right, out double top)
    {
        PlotMedia media = Media(Settings(settings));
        left = media?.Left ?? 0;
        bottom = media?.Bottom ?? 0;
        right = media?.Right ?? 0;
        top = media?.Top ?? 0;
    }

    internal static int DbPlotSettingsPlotPaperUnits(OdDbPlotSettings* settings) => Settings(settings).Get<int>("PlotPaperUnits");
    internal static int DbPlotSettingsPlotType(OdDbPlotSettings* settings) => Settings(settings).Get<int>("PlotType");
    internal static bool DbPlotSettingsUseStandardScale(OdDbPlotSettings* settings) => Settings(settings).Get<bool>("UseStandardScale");
    internal static int DbPlotSettingsStdScaleType(OdDbPlotSettings* settings) => Settings(settings).Get<int>("StdScaleType");

    internal static OdDbPlotSettingsValidator* DbPlotSettingsValidatorCurrent() => Native.Ptr<OdDbPlotSettingsValidator>(s_plotSettingsValidator);

    // Sets a value of plot settings open for write; the result is the error status.
    private static int SetPlotValue(OdDbPlotSettings* settings, string name, object value)
    {
        DbObject o = Settings(settings);
        if (!EngineBridge.IsWriteEnabled(o))
        {
            return (int)ErrorStatus.NotOpenForWrite;
        }
        o.Set(name, value);
        return (int)ErrorStatus.OK;
    }

    // A device of the configurations with one of its media; no media named: the device's first.
    internal static int DbPlotSettingsValidatorSetPlotCfgName(OdDbPlotSettingsValidator* validator, OdDbPlotSettings* settings, string deviceName, string mediaName)
    {
        PlotDevice device = PlotConfigs.Find(deviceName);
        if (device == null)
        {
            return (int)ErrorStatus.DeviceNotFound;
        }
        PlotMedia media = string.IsNullOrEmpty(mediaName) ? device.Media.FirstOrDefault() : device.FindMedia(mediaName);
        if (media == null)
        {
            return (int)ErrorStatus.InvalidInput;
        }
        int status = SetPlotValue(settings, "PlotConfigurationName", device.Name);
        return status != (int)ErrorStatus.OK ? status : SetPlotValue(settings, "CanonicalMediaName", media.CanonicalName);
    }

    internal static int DbPlotSettingsValidatorSetCanonicalMediaName(OdDbPlotSettingsValidator* validator, OdDbPlotSettings* settings, string mediaName)
    {
        PlotMedia media = PlotConfigs.Find(Settings(settings).Get<string>("PlotConfigurationName"))?.FindMedia(mediaName);
        return media == null ? (int)ErrorStatus.InvalidInput : SetPlotValue(settings, "CanonicalMediaName", media.CanonicalName);
    }

    internal static int DbPlotSettingsValidatorSetPlotType(OdDbPlotSettingsValidator* validator, OdDbPlotSettings* settings, int plotType) => SetPlotValue(settings, "PlotType", plotType);
    internal static int DbPlotSettingsValidatorSetPlotPaperUnits(OdDbPlotSettingsValidator* validator, OdDbPlotSettings* settings, int units) => SetPlotValue(settings, "PlotPaperUnits", units);
    internal static int DbPlotSettingsValidatorSetUseStandardScale(OdDbPlotSettingsValidator* validator, OdDbPlotSettings* settings, bool useStandard) => SetPlotValue(settings, "UseStandardScale", useStandard);
    internal static int DbPlotSettingsValidatorSetStdScaleType(OdDbPlotSettingsValidator* validator, OdDbPlotSettings* settings, int scaleType) => SetPlotValue(settings, "StdScaleType", scaleType);
    internal static int DbPlotSettingsValidatorSetPlotCentered(OdDbPlotSettingsValidator* validator, OdDbPlotSettings* settings, bool isCentered) => SetPlotValue(settings, "PlotCentered", isCentered);

    internal static int DbPlotSettingsValidatorSetCurrentStyleSheet(OdDbPlotSettingsValidator* validator, OdDbPlotSettings* settings, string styleSheetName)
    {
        string styleSheet = PlotConfigs.StyleSheets.FirstOrDefault(s => string.Equals(s, styleSheetName, StringComparison.OrdinalIgnoreCase));
        return styleSheet == null ? (int)ErrorStatus.InvalidInput : SetPlotValue(settings, "StyleSheet", styleSheet);
    }

    // Reads the host's configurations again: the device's media lists.
    internal static void DbPlotSettingsValidatorRefreshLists(OdDbPlotSettingsValidator* validator, OdDbPlotSettings* settings) => PlotConfigs.Refresh();

    internal static string[] DbPlotSettingsValidatorCanonicalMediaNameList(OdDbPlotSettingsValidator* validator, OdDbPlotSettings* settings) =>
        PlotConfigs.Find(Settings(settings).Get<string>("PlotConfigurationName"))?.Media.Select(m => m.CanonicalName).ToArray() ?? new string[0];

    internal static string DbPlotSettingsValidatorLocaleMediaName(OdDbPlotSettingsValidator* validator, OdDbPlotSettings* settings, string canonicalMediaName) =>
        PlotConfigs.Find(Settings(settings).Get<string>("PlotConfigurationName"))?.FindMedia(canonicalMediaName)?.LocalName ?? canonicalMediaName;
}
