/*
 * Carries a system variable's name and a changed flag to event handlers; both are set once in the
 * constructor, and the flag is marshalled as a one-byte value.
 */
using System;
using System.Runtime.InteropServices;

namespace LanlaZa.ApplicationServices
{
	public sealed class SystemVariableChangedEventArgs : EventArgs
	{
		private bool m_changed;
		private string m_name;
		public SystemVariableChangedEventArgs([MarshalAs(UnmanagedType.U1)] bool changed, string name)
		{
			this.m_changed = changed;
			this.m_name = name;
		}
		public string Name
		{
			get
			{
				return this.m_name;
			}
		}
		public bool Changed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_changed;
			}
		}
	}
}
