/*
 * Exposes read-only statistics of one plot page: counts of entities, gradients, OLE objects and
 * rasters, plus the shaded viewport type. Each getter follows the same order: take the native
 * pointer, call the static native accessor on it, then keep this wrapper alive until the value has
 * been read.
 */
using System;
using Teigha.Runtime;

namespace LanlaZa.PlottingServices
{
    public sealed class PlotPageInfo : RXObject
    {
        /// <summary>
        /// autoDelete is handed unchanged to the RXObject base, which holds the pointer for
        /// GetImpObj.
        /// </summary>
        internal PlotPageInfo(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        public unsafe PlotPageInfo() : this(new IntPtr(PlottingNative.PlotPageInfo_Create()), true)
        {
        }

        /// <summary>
        /// Casts the stored address to the native page info type without a null check, so the
        /// wrapper must still refer to a live object.
        /// </summary>
        internal unsafe IcPlPlotPageInfo* GetImpObj()
        {
            return (IcPlPlotPageInfo*)UnmanagedObject.ToPointer();
        }

        public unsafe int EntityCount
        {
            get
            {
                IcPlPlotPageInfo* manObj = GetImpObj();
                int result = IcPlPlotPageInfo.getEntityCount(manObj);
                // Keeps the wrapper reachable until the native read returns, so finalization
                // cannot release the native object during the call.
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe int GradientCount
        {
            get
            {
                IcPlPlotPageInfo* manObj = GetImpObj();
                int result = IcPlPlotPageInfo.getGradientCount(manObj);
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe int OleObjectCount
        {
            get
            {
                IcPlPlotPageInfo* manObj = GetImpObj();
                int result = IcPlPlotPageInfo.getOleObjectCount(manObj);
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe int RasterCount
        {
            get
            {
                IcPlPlotPageInfo* manObj = GetImpObj();
                int result = IcPlPlotPageInfo.getRasterCount(manObj);
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe int ShadedViewportType
        {
            get
            {
                IcPlPlotPageInfo* manObj = GetImpObj();
                int result = IcPlPlotPageInfo.getShadedViewportType(manObj);
                GC.KeepAlive(this);
                return result;
            }
        }
    }
}
