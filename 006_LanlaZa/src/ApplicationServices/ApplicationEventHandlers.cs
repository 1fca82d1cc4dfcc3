/*
 * The delegates of the application's and the document manager's events.
 */
namespace LanlaZa.ApplicationServices
{
	public delegate void BeginDoubleClickEventHandler(object sender, BeginDoubleClickEventArgs e);
	public delegate void SystemVariableChangedEventHandler(object sender, SystemVariableChangedEventArgs e);
	public delegate void SystemVariableChangingEventHandler(object sender, SystemVariableChangingEventArgs e);
	public delegate void PreTranslateMessageEventHandler(object sender, PreTranslateMessageEventArgs e);
	public delegate void DocumentCollectionEventHandler(object sender, DocumentCollectionEventArgs e);
	public delegate void DocumentActivationChangedEventHandler(object sender, DocumentActivationChangedEventArgs e);
	public delegate void DocumentDestroyedEventHandler(object sender, DocumentDestroyedEventArgs e);
	public delegate void DocumentLockModeChangedEventHandler(object sender, DocumentLockModeChangedEventArgs e);
	public delegate void DocumentLockModeChangeVetoedEventHandler(object sender, DocumentLockModeChangeVetoedEventArgs e);
	public delegate void DocumentLockModeWillChangeEventHandler(object sender, DocumentLockModeWillChangeEventArgs e);
}
