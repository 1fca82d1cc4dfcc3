using System;
using Teigha.Core;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace LanlaZa.ApplicationServices
{
	/// <summary>
	/// Event arguments for the LayoutSwitched event.
	/// </summary>
	public sealed class LayoutSwitchedEventArgs : EventArgs
	{
		private string m_newLayout;

		internal LayoutSwitchedEventArgs(string newLayout)
		{
			m_newLayout = newLayout;
		}

		/// <summary>
		/// Gets the name of the layout that will come active.
		/// </summary>
		public string NewLayout
		{
			get
			{
				return m_newLayout;
			}
		}
	}
}
