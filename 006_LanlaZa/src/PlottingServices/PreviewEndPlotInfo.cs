/*
 * Wraps the native preview end record and owns it, so disposal deletes the native object through
 * the native delete call. Status reads the first int of that record and casts it to
 * PreviewEndPlotStatus.
 */
using System;
using Teigha.Runtime;

namespace LanlaZa.PlottingServices
{
    public sealed class PreviewEndPlotInfo : DisposableWrapper
    {
        internal PreviewEndPlotInfo(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            UnsafeNativeMethods.Delete(GetImpObj());
            GC.KeepAlive(this);
        }

        internal unsafe ICPL_PREVIEWENDPLOT* GetImpObj()
        {
            ICPL_PREVIEWENDPLOT* ptr0 = (ICPL_PREVIEWENDPLOT*)this.UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return ptr0;
        }
        /// <summary>
        /// Assumes the status code is stored as an int at offset zero of the native record, and any
        /// number there is cast without a range check.
        /// </summary>
        unsafe public PreviewEndPlotStatus Status { get { return (PreviewEndPlotStatus)(*(int*)this.GetImpObj()); } }
    }
}
