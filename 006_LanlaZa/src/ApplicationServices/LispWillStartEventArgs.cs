/*
 * Carries the FirstLine text given to its internal constructor; handlers can read it but never
 * change it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace LanlaZa.ApplicationServices
{
	public sealed class LispWillStartEventArgs : EventArgs
	{
		private string m_firstline;
		internal LispWillStartEventArgs(string firstline)
		{
			this.m_firstline = firstline;
		}
		public string FirstLine
		{
			get
			{
				return this.m_firstline;
			}
		}
	}
}
