/*
 * Carries the name of a system variable to handlers, fixed at construction.
 */
using System;

namespace LanlaZa.ApplicationServices
{
	public sealed class SystemVariableChangingEventArgs : EventArgs
	{
		private string m_name;
		public SystemVariableChangingEventArgs(string name)
		{
			this.m_name = name;
		}
		public string Name
		{
			get
			{
				return this.m_name;
			}
		}
	}
}
