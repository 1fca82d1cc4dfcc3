/*
 * Wraps a native plot progress object without owning it: DeleteUnmanagedObject is empty, so
 * disposal never deletes it, and GetImpObj returns the pointer cast to the native progress type.
 */
using System;
using Teigha.Runtime;

namespace LanlaZa.PlottingServices
{
    public class PlotProgress : DisposableWrapper
    {
        internal PlotProgress(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
        protected override void DeleteUnmanagedObject()
        {
        }
        internal unsafe IcPlPlotProgress* GetImpObj()
        {
            IcPlPlotProgress* ptr0 = (IcPlPlotProgress*)this.UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return ptr0;
        }
    }
}
