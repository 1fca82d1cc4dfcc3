using System;
using System.Runtime.InteropServices;
using System.Windows.Interop;
namespace LanlaZa.ApplicationServices
{
	public sealed class PreTranslateMessageEventArgs : EventArgs
	{
		private MSG m_msg;

		private bool m_handled;

		public MSG Message
		{
			get
			{
				return m_msg;
			}
			set
			{
				m_msg = value;
			}
		}

		public bool Handled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_handled;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_handled = value;
			}
		}

		public PreTranslateMessageEventArgs(MSG message)
		{
			m_msg = message;
			m_handled = false;
		}
	}
}
