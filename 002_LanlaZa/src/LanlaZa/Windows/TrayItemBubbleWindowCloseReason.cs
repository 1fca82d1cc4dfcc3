namespace LanlaZa.Windows
{
    /// <summary>
    /// Why a tray item bubble window was closed, as the host reports it in
    /// <see cref="TrayItemBubbleWindowClosedEventArgs.CloseReason"/>.
    /// </summary>
    public enum TrayItemBubbleWindowCloseReason
    {
    }
}
