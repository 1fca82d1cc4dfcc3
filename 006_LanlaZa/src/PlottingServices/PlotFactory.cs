/*
 * Reports the plot state of the process: the getter always returns NotPlotting, and the private
 * constructor blocks instances. The host creates the publish and preview engines.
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
        public static unsafe PlotEngine CreatePublishEngine()
        {
            PlotEngineWrapper* wrapper = PlottingNative.PlotFactory_CreatePublishEngine();
            return new PlotEngine(wrapper, new System.IntPtr(PlottingNative.PlotEngineWrapper_Engine(wrapper)), true);
        }
        public static unsafe PlotEngine CreatePreviewEngine(int numSheets)
        {
            PlotEngineWrapper* wrapper = PlottingNative.PlotFactory_CreatePreviewEngine(numSheets);
            return new PlotEngine(wrapper, new System.IntPtr(PlottingNative.PlotEngineWrapper_Engine(wrapper)), true);
        }
    }
}
