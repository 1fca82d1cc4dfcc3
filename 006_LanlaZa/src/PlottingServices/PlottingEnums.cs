/*
 * The plotting enums the wrappers and the examples name. The managed values are converted to and
 * from the native ones by number.
 */
namespace LanlaZa.PlottingServices
{
    public enum RefreshCode
    {
        All
    }

    public enum ProcessPlotState
    {
        NotPlotting = 0
    }

    public enum MatchingPolicy
    {
        MatchEnabled = 2
    }

    public enum DeviceType
    {
    }

    public enum PreviewEndPlotStatus
    {
    }

    public enum PlotMessageIndex
    {
    }
}
