/*
 * Stand-in for the host's plot configurations and the layouts of a drawing. The devices, their
 * media (sizes and margins in mm) and the plot style sheets are the settings that ship with the
 * host: PlotDevices.txt beside the engine. A layout is a LAYOUT object of the drawing that holds
 * its block record's plot settings; a block record names its layout by the value "Layout".
 * The plot settings' values: PlotConfigurationName, CanonicalMediaName, PlotType, PlotPaperUnits,
 * UseStandardScale, StdScaleType, PlotCentered, StyleSheet, ModelType; a layout also LayoutName
 * and BlockTableRecord (a handle).
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Engine
{
    public sealed class PlotMedia
    {
        public string CanonicalName;
        public string LocalName;
        public double Width;
        public double Height;
        public double Left;
        public double Bottom;
        public double Right;
        public double Top;
    }

    public sealed class PlotDevice
    {
        public string Name;
        public string FileExtension;
        public bool PlotsToFile;
        public List<PlotMedia> Media = new List<PlotMedia>();

        public PlotMedia FindMedia(string canonicalName) => Media.FirstOrDefault(m => string.Equals(m.CanonicalName, canonicalName, StringComparison.OrdinalIgnoreCase));
    }

    public static class PlotConfigs
    {
        public const string FileName = "PlotDevices.txt";

        private static List<PlotDevice> s_devices;
        private static List<string> s_styleSheets;

        public static List<PlotDevice> Devices
        {
            get
            {
                if (s_devices == null)
                {
                    Refresh();
                }
                return s_devices;
            }
        }

        public static List<string> StyleSheets
        {
            get
            {
                if (s_styleSheets == null)
                {
                    Refresh();
                }
                return s_styleSheets;
            }
        }

        /// <summary>Reads the devices and style sheets again from the host's configuration file.</summary>
        public static void Refresh()
        {
            List<PlotDevice> devices = new List<PlotDevice>();
            List<string> styleSheets = new List<string>();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName);
            foreach (string line in File.Exists(path) ? File.ReadAllLines(path) : new string[0])
            {
                string[] f = line.Split('|');
                switch (f[0])
                {
                    case "DEVICE":
                        devices.Add(new PlotDevice { Name = f[1], FileExtension = f[2], PlotsToFile = f[3] == "file" });
                        break;
                    case "MEDIA":
                        double[] n = f.Skip(3).Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToArray();
                        devices[devices.Count - 1].Media.Add(new PlotMedia { CanonicalName = f[1], LocalName = f[2], Width = n[0], Height = n[1], Left = n[2], Bottom = n[3], Right = n[4], Top = n[5] });
                        break;
                    case "STYLESHEET":
                        styleSheets.Add(f[1]);
                        break;
                }
            }
            s_devices = devices;
            s_styleSheets = styleSheets;
        }

        public static PlotDevice Find(string name) => Devices.FirstOrDefault(d => string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase));

        /// <summary>The settings a new layout or plot settings object starts with: no device.</summary>
        public static void SetDefaults(DbObject settings, bool modelType)
        {
            settings.Set("ModelType", modelType);
            settings.Set("PlotConfigurationName", "None");
            settings.Set("CanonicalMediaName", "none_user_media");
            settings.Set("PlotType", 0);
            settings.Set("PlotPaperUnits", 1);
            settings.Set("UseStandardScale", false);
            settings.Set("StdScaleType", 0);
            settings.Set("PlotCentered", false);
            settings.Set("StyleSheet", "");
        }

        public static readonly string[] SettingNames = { "PlotConfigurationName", "CanonicalMediaName", "PlotType", "PlotPaperUnits", "UseStandardScale", "StdScaleType", "PlotCentered", "StyleSheet" };

        /// <summary>The layout of a block record (model or paper space), made when first asked for.</summary>
        public static DbObject LayoutOf(DbObject blockRecord)
        {
            Drawing drawing = blockRecord.Drawing;
            DbObject layout = drawing[blockRecord.Get<long>("Layout")];
            if (layout == null)
            {
                bool model = string.Equals(blockRecord.Get<string>("Name"), "*Model_Space", StringComparison.OrdinalIgnoreCase);
                layout = drawing.Add("LAYOUT", 0);
                SetDefaults(layout, model);
                layout.Set("LayoutName", model ? "Model" : "Layout1");
                layout.Set("BlockTableRecord", blockRecord.Handle);
                blockRecord.Set("Layout", layout.Handle);
            }
            return layout;
        }
    }
}
