/*
 * The plot settings of a layout (device, media, units, plot area and scale) and the validator
 * that changes them against the device's lists. Each member forwards to the native object through
 * a Module1 call; Interop.Check turns a rejected setting into a Teigha.Runtime.Exception.
 */
using System;
using System.Collections.Specialized;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public enum PlotType
  {
    Extents = 1,
  }

  public enum PlotPaperUnit
  {
    Millimeters = 1,
  }

  public enum StdScaleType
  {
    ScaleToFit = 0,
  }

  public partial class PlotSettings
  {
    public unsafe PlotSettings(bool modelType)
      : this(new IntPtr(Module1.DbPlotSettingsNew(modelType)), true)
    {
    }

    public unsafe bool ModelType
    {
      get
      {
        bool ret = Module1.DbPlotSettingsModelType(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe string PlotConfigurationName
    {
      get
      {
        string ret = Module1.DbPlotSettingsPlotConfigurationName(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe string CanonicalMediaName
    {
      get
      {
        string ret = Module1.DbPlotSettingsCanonicalMediaName(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe Point2d PlotPaperSize
    {
      get
      {
        Point2d ret = Module1.DbPlotSettingsPlotPaperSize(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe Extents2d PlotPaperMargins
    {
      get
      {
        Module1.DbPlotSettingsPlotPaperMargins(GetImpObj(), out double left, out double bottom, out double right, out double top);
        GC.KeepAlive(this);
        return new Extents2d(new Point2d(left, bottom), new Point2d(right, top));
      }
    }

    public unsafe PlotPaperUnit PlotPaperUnits
    {
      get
      {
        PlotPaperUnit ret = (PlotPaperUnit)Module1.DbPlotSettingsPlotPaperUnits(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe PlotType PlotType
    {
      get
      {
        PlotType ret = (PlotType)Module1.DbPlotSettingsPlotType(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe bool UseStandardScale
    {
      get
      {
        bool ret = Module1.DbPlotSettingsUseStandardScale(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe StdScaleType StdScaleType
    {
      get
      {
        StdScaleType ret = (StdScaleType)Module1.DbPlotSettingsStdScaleType(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }
  }

  public sealed partial class PlotSettingsValidator
  {
    public static unsafe PlotSettingsValidator Current
    {
      get
      {
        OdDbPlotSettingsValidator* validator = Module1.DbPlotSettingsValidatorCurrent();
        return validator == null ? null : new PlotSettingsValidator(new IntPtr(validator), false);
      }
    }

    public unsafe void SetPlotConfigurationName(PlotSettings plotSettings, string plotDeviceName, string mediaName)
    {
      Interop.Check(Module1.DbPlotSettingsValidatorSetPlotCfgName(GetImpObj(), plotSettings.GetImpObj(), plotDeviceName, mediaName));
      GC.KeepAlive(this);
      GC.KeepAlive(plotSettings);
    }

    public unsafe void SetCanonicalMediaName(PlotSettings plotSettings, string mediaName)
    {
      Interop.Check(Module1.DbPlotSettingsValidatorSetCanonicalMediaName(GetImpObj(), plotSettings.GetImpObj(), mediaName));
      GC.KeepAlive(this);
      GC.KeepAlive(plotSettings);
    }

    public unsafe void SetPlotType(PlotSettings plotSettings, PlotType plotAreaType)
    {
      Interop.Check(Module1.DbPlotSettingsValidatorSetPlotType(GetImpObj(), plotSettings.GetImpObj(), (int)plotAreaType));
      GC.KeepAlive(this);
      GC.KeepAlive(plotSettings);
    }

    public unsafe void SetPlotPaperUnits(PlotSettings plotSettings, PlotPaperUnit units)
    {
      Interop.Check(Module1.DbPlotSettingsValidatorSetPlotPaperUnits(GetImpObj(), plotSettings.GetImpObj(), (int)units));
      GC.KeepAlive(this);
      GC.KeepAlive(plotSettings);
    }

    public unsafe void SetUseStandardScale(PlotSettings plotSettings, bool useStandard)
    {
      Interop.Check(Module1.DbPlotSettingsValidatorSetUseStandardScale(GetImpObj(), plotSettings.GetImpObj(), useStandard));
      GC.KeepAlive(this);
      GC.KeepAlive(plotSettings);
    }

    public unsafe void SetStdScaleType(PlotSettings plotSettings, StdScaleType scaleType)
    {
      Interop.Check(Module1.DbPlotSettingsValidatorSetStdScaleType(GetImpObj(), plotSettings.GetImpObj(), (int)scaleType));
      GC.KeepAlive(this);
      GC.KeepAlive(plotSettings);
    }

    public unsafe void SetPlotCentered(PlotSettings plotSettings, bool isCentered)
    {
      Interop.Check(Module1.DbPlotSettingsValidatorSetPlotCentered(GetImpObj(), plotSettings.GetImpObj(), isCentered));
      GC.KeepAlive(this);
      GC.KeepAlive(plotSettings);
    }

    public unsafe void SetCurrentStyleSheet(PlotSettings plotSettings, string styleSheetName)
    {
      Interop.Check(Module1.DbPlotSettingsValidatorSetCurrentStyleSheet(GetImpObj(), plotSettings.GetImpObj(), styleSheetName));
      GC.KeepAlive(this);
      GC.KeepAlive(plotSettings);
    }

    public unsafe void RefreshLists(PlotSettings plotSettings)
    {
      Module1.DbPlotSettingsValidatorRefreshLists(GetImpObj(), plotSettings.GetImpObj());
      GC.KeepAlive(this);
      GC.KeepAlive(plotSettings);
    }

    public unsafe StringCollection GetCanonicalMediaNameList(PlotSettings plotSettings)
    {
      StringCollection ret = new StringCollection();
      ret.AddRange(Module1.DbPlotSettingsValidatorCanonicalMediaNameList(GetImpObj(), plotSettings.GetImpObj()));
      GC.KeepAlive(this);
      GC.KeepAlive(plotSettings);
      return ret;
    }

    public unsafe string GetLocaleMediaName(PlotSettings plotSettings, string canonicalMediaName)
    {
      string ret = Module1.DbPlotSettingsValidatorLocaleMediaName(GetImpObj(), plotSettings.GetImpObj(), canonicalMediaName);
      GC.KeepAlive(this);
      GC.KeepAlive(plotSettings);
      return ret;
    }
  }
}
