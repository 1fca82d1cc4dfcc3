/*
 * The host's list of plot devices: RefreshList has the host rebuild it, and Devices hands out a
 * collection that owns a native copy of it. The private constructor blocks instances.
 */
using System;
using static PlottingNative;

namespace LanlaZa.PlottingServices
{
    public sealed class PlotConfigManager
    {
        private PlotConfigManager()
        {
        }

        public static unsafe PlotConfigInfoCollection Devices
        {
            get
            {
                PlotConfigInfoCollection devices = new PlotConfigInfoCollection();
                devices.AttachList(PlotConfigManager_GetDevices());
                return devices;
            }
        }

        public static void RefreshList(RefreshCode code)
        {
            PlotConfigManager_RefreshList((int)code);
        }
    }
}
