using System;

namespace LanlaZa.Windows 
{
	/// <summary>
	/// Event Args container class
	/// </summary>
	public sealed class TrayItemBubbleWindowClosedEventArgs : EventArgs
	{
		private TrayItemBubbleWindowCloseReason m_closeReason;

		/// <summary>
		/// The default constructor
		/// </summary>
		internal TrayItemBubbleWindowClosedEventArgs(TrayItemBubbleWindowCloseReason closereason)
		{
			this.m_closeReason = closereason;
		}

		/// <summary>
		/// Gets the close reason
		/// </summary>
		public TrayItemBubbleWindowCloseReason CloseReason
		{
			get 
			{ 
				return this.m_closeReason; 
			}
		}
	}
}
