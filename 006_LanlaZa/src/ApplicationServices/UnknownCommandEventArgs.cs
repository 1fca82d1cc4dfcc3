/*
 * Carries the global command name given to its internal constructor; handlers can only read it.
 */
using System;

namespace LanlaZa.ApplicationServices
{
	public sealed class UnknownCommandEventArgs : EventArgs
	{
		private string m_globalcommandname;
		internal UnknownCommandEventArgs(string globalcommandname)
		{
			this.m_globalcommandname = globalcommandname;
		}
		public string GlobalCommandName
		{
			get
			{
				return this.m_globalcommandname;
			}
		}
	}
}
