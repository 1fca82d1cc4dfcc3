/*
 * Carries a command's global name to event handlers; it is fixed at construction and read-only.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace LanlaZa.ApplicationServices
{
	public sealed class CommandEventArgs : EventArgs
	{
		private string m_globalcommandname;
		/// <summary>
		/// The public parameterless form leaves GlobalCommandName null.
		/// </summary>
		public CommandEventArgs()
		{
		}
		internal CommandEventArgs(string globalcommandname)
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
