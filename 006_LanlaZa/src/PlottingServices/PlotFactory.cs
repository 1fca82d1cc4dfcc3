/*
 * Reports the plot state of the process: the getter always returns NotPlotting, and the private
 * constructor blocks instances.
 */
using LanlaZa.ApplicationServices;
namespace LanlaZa.PlottingServices
{
    public sealed class PlotFactory
    {
        private PlotFactory()
        {
        }
        public static ProcessPlotState ProcessPlotState
        {
            get { return ProcessPlotState.NotPlotting; }
        }
    }
}
