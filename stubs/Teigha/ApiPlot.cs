// Stand-in for the host's native side: the drawing toolkit's plot settings and plot settings
// validator entries that the managed Teigha.DatabaseServices wrappers call. Not rebuilt here; no
// job reaches them yet.
using System;
using Teigha.Geometry;

internal unsafe partial class Module1
{
    internal static OdDbPlotSettings* DbPlotSettingsNew(bool modelType) => throw new NotSupportedException("DbPlotSettingsNew");
    internal static bool DbPlotSettingsModelType(OdDbPlotSettings* settings) => throw new NotSupportedException("DbPlotSettingsModelType");
    internal static string DbPlotSettingsPlotConfigurationName(OdDbPlotSettings* settings) => throw new NotSupportedException("DbPlotSettingsPlotConfigurationName");
    internal static string DbPlotSettingsCanonicalMediaName(OdDbPlotSettings* settings) => throw new NotSupportedException("DbPlotSettingsCanonicalMediaName");
    internal static Point2d DbPlotSettingsPlotPaperSize(OdDbPlotSettings* settings) => throw new NotSupportedException("DbPlotSettingsPlotPaperSize");
    internal static void DbPlotSettingsPlotPaperMargins(OdDbPlotSettings* settings, out double left, out double bottom, out double right, out double top) => throw new NotSupportedException("DbPlotSettingsPlotPaperMargins");
    internal static int DbPlotSettingsPlotPaperUnits(OdDbPlotSettings* settings) => throw new NotSupportedException("DbPlotSettingsPlotPaperUnits");
    internal static int DbPlotSettingsPlotType(OdDbPlotSettings* settings) => throw new NotSupportedException("DbPlotSettingsPlotType");
    internal static bool DbPlotSettingsUseStandardScale(OdDbPlotSettings* settings) => throw new NotSupportedException("DbPlotSettingsUseStandardScale");
    internal static int DbPlotSettingsStdScaleType(OdDbPlotSettings* settings) => throw new NotSupportedException("DbPlotSettingsStdScaleType");

    internal static OdDbPlotSettingsValidator* DbPlotSettingsValidatorCurrent() => throw new NotSupportedException("DbPlotSettingsValidatorCurrent");
    internal static int DbPlotSettingsValidatorSetPlotCfgName(OdDbPlotSettingsValidator* validator, OdDbPlotSettings* settings, string deviceName, string mediaName) => throw new NotSupportedException("DbPlotSettingsValidatorSetPlotCfgName");
    internal static int DbPlotSettingsValidatorSetCanonicalMediaName(OdDbPlotSettingsValidator* validator, OdDbPlotSettings* settings, string mediaName) => throw new NotSupportedException("DbPlotSettingsValidatorSetCanonicalMediaName");
    internal static int DbPlotSettingsValidatorSetPlotType(OdDbPlotSettingsValidator* validator, OdDbPlotSettings* settings, int plotType) => throw new NotSupportedException("DbPlotSettingsValidatorSetPlotType");
    internal static int DbPlotSettingsValidatorSetPlotPaperUnits(OdDbPlotSettingsValidator* validator, OdDbPlotSettings* settings, int units) => throw new NotSupportedException("DbPlotSettingsValidatorSetPlotPaperUnits");
    internal static int DbPlotSettingsValidatorSetUseStandardScale(OdDbPlotSettingsValidator* validator, OdDbPlotSettings* settings, bool useStandard) => throw new NotSupportedException("DbPlotSettingsValidatorSetUseStandardScale");
    internal static int DbPlotSettingsValidatorSetStdScaleType(OdDbPlotSettingsValidator* validator, OdDbPlotSettings* settings, int scaleType) => throw new NotSupportedException("DbPlotSettingsValidatorSetStdScaleType");
    internal static int DbPlotSettingsValidatorSetPlotCentered(OdDbPlotSettingsValidator* validator, OdDbPlotSettings* settings, bool isCentered) => throw new NotSupportedException("DbPlotSettingsValidatorSetPlotCentered");
    internal static int DbPlotSettingsValidatorSetCurrentStyleSheet(OdDbPlotSettingsValidator* validator, OdDbPlotSettings* settings, string styleSheetName) => throw new NotSupportedException("DbPlotSettingsValidatorSetCurrentStyleSheet");
    internal static void DbPlotSettingsValidatorRefreshLists(OdDbPlotSettingsValidator* validator, OdDbPlotSettings* settings) => throw new NotSupportedException("DbPlotSettingsValidatorRefreshLists");
    internal static string[] DbPlotSettingsValidatorCanonicalMediaNameList(OdDbPlotSettingsValidator* validator, OdDbPlotSettings* settings) => throw new NotSupportedException("DbPlotSettingsValidatorCanonicalMediaNameList");
    internal static string DbPlotSettingsValidatorLocaleMediaName(OdDbPlotSettingsValidator* validator, OdDbPlotSettings* settings, string canonicalMediaName) => throw new NotSupportedException("DbPlotSettingsValidatorLocaleMediaName");
}
