using System;
using Teigha.Core;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace LanlaZa.ApplicationServices
{
	/// <summary>
	/// Event arguments for the LayoutSwitching event.
	/// </summary>
	public sealed class LayoutSwitchingEventArgs : EventArgs
	{
		private string m_newLayout;
		private string m_oldLayout;

		internal LayoutSwitchingEventArgs(string oldLayout, string newLayout)
		{
			m_oldLayout = oldLayout;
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

		/// <summary>
		/// Gets the name of the layout that will become inactive.
		/// </summary>
		public string OldLayout
		{
			get
			{
				return m_oldLayout;
			}
		}

	}
}
