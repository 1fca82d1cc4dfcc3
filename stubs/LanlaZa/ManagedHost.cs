/*
 * Stand-in for the host's native side: the managed interfaces and helpers the host and its MFC
 * support library give the LanlaZa wrappers (menu providers the native menus call back, the
 * Windows Forms events helper of MFC).
 */
namespace Microsoft.VisualC.MFC
{
    internal class CWinFormsEventsHelper
    {
    }
}

internal interface IElveLorMenuProvider
{
    void onCommand(uint menuItemId);
}

internal interface IIcMgdMenuProvider : IElveLorMenuProvider
{
}
