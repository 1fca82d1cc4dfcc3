/*
 * Carries a window message to handlers along with a Handled flag that starts false. The internal
 * constructor copies fields out of a native tagMSG, and UpdateMessage writes them back.
 */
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

		/// <summary>
		/// The native message and time fields are unsigned while MSG uses int, so they are cast. In
		/// the default unchecked context, values above int.MaxValue wrap to negative, and the uint
		/// casts in UpdateMessage restore them.
		/// </summary>
		internal unsafe PreTranslateMessageEventArgs(tagMSG* pMessage)
		{
			m_msg.hwnd = pMessage->hwnd;
			m_msg.message = (int)pMessage->message;
			m_msg.wParam = pMessage->wParam;
			m_msg.lParam = pMessage->lParam;
			m_msg.time = (int)pMessage->time;
			m_msg.pt_x = pMessage->pt_x;
			m_msg.pt_y = pMessage->pt_y;
			m_handled = false;
		}

		// Copies the message, which handlers may have changed, back into the native one.
		internal unsafe void UpdateMessage(tagMSG* pMessage)
		{
			pMessage->hwnd = m_msg.hwnd;
			pMessage->message = (uint)m_msg.message;
			pMessage->wParam = m_msg.wParam;
			pMessage->lParam = m_msg.lParam;
			pMessage->time = (uint)m_msg.time;
			pMessage->pt_x = m_msg.pt_x;
			pMessage->pt_y = m_msg.pt_y;
		}
	}
}
