/*
 * The members of the plotting wrappers the tree calls that the wrapper files lack: the device
 * list's count, items and release, the progress dialog's message strings, a device's name, a new
 * plot info with its layout and validated configuration, the configuration's plot-to-file flag and
 * file extension, and the engine's start of a plot and of a document.
 */
using System;
using Teigha.DatabaseServices;
using static PlottingNative;

namespace LanlaZa.PlottingServices
{
    public sealed partial class PlotConfigInfoCollection
    {
        public unsafe int Count
        {
            get
            {
                int ret = PlotConfigInfoList_Count(GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
        }

        public unsafe PlotConfigInfo this[int index]
        {
            get
            {
                PlotConfigInfo ret = new PlotConfigInfo(new IntPtr(PlotConfigInfoList_At(GetImpObj(), index)), false);
                GC.KeepAlive(this);
                return ret;
            }
        }

        protected override unsafe void DeleteUnmanagedObject()
        {
            PlotConfigInfoList_Delete(GetImpObj());
        }

        // Takes the native device list the configuration manager fills; the collection owns it.
        internal unsafe void AttachList(std.dl* list)
        {
            m_list = list;
            Attach(new IntPtr(list), true);
        }
    }

    public sealed partial class PlotConfigInfo
    {
        public unsafe string DeviceName
        {
            get
            {
                string ret = PlotConfigInfo_DeviceName(GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
        }
    }

    public sealed partial class PlotConfig
    {
        public unsafe string DefaultFileExtension
        {
            get
            {
                string ret = PlotConfig_DefaultFileExtension(GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
        }

        public unsafe bool IsPlotToFile
        {
            set
            {
                PlotConfig_SetIsPlotToFile(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
    }

    public sealed partial class PlotInfo
    {
        public unsafe PlotInfo()
            : this(new IntPtr(PlotInfo_Create()), true)
        {
        }

        public unsafe ObjectId Layout
        {
            set
            {
                PlotInfo_SetLayout(GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        // The configuration belongs to the plot info; the wrapper does not delete it.
        public unsafe PlotConfig ValidatedConfig
        {
            get
            {
                PlotConfig ret = new PlotConfig(new IntPtr(PlotInfo_ValidatedConfig(GetImpObj())), false);
                GC.KeepAlive(this);
                return ret;
            }
        }
    }

    public sealed partial class PlotEngine
    {
        public unsafe void BeginPlot(PlotProgressDialog plotProgress, object parameters)
        {
            PlotEngine_BeginPlot(GetImpObj(), (plotProgress != null) ? plotProgress.GetImpObj() : null, null); GC.KeepAlive(this);
        }

        public unsafe void BeginDocument(PlotInfo plotInfo, string documentName, object parameters, int copies, bool plotToFile, string fileName)
        {
            PlotEngine_BeginDocument(GetImpObj(), (plotInfo != null) ? plotInfo.GetImpObj() : null, documentName, null, copies, plotToFile, fileName); GC.KeepAlive(this);
        }
    }

    public sealed partial class PlotProgressDialog
    {
        private unsafe string getPlotMsgString(PlotMessageIndex index)
        {
            string ret = PlotProgressDialog_GetPlotMsgString(GetImpObj(), (int)index);
            GC.KeepAlive(this);
            return ret;
        }

        private unsafe void setPlotMsgString(PlotMessageIndex index, string message)
        {
            PlotProgressDialog_SetPlotMsgString(GetImpObj(), (int)index, message);
            GC.KeepAlive(this);
        }
    }
}
