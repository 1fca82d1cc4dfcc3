/*
 * The arguments of the document manager's events. The native document manager's reactor builds
 * them; nothing in the tree reads their members yet.
 */
using System;

namespace LanlaZa.ApplicationServices
{
	public sealed class DocumentCollectionEventArgs : EventArgs
	{
	}

	public sealed class DocumentActivationChangedEventArgs : EventArgs
	{
	}

	public sealed class DocumentDestroyedEventArgs : EventArgs
	{
	}

	public class DocumentLockModeChangedEventArgs : EventArgs
	{
	}

	public sealed class DocumentLockModeChangeVetoedEventArgs : EventArgs
	{
	}

	public sealed class DocumentLockModeWillChangeEventArgs : EventArgs
	{
	}
}
