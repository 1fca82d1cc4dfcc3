using System;
using Teigha.Core;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace LanlaZa.ApplicationServices
{
	/// <summary>
	/// Event arguments for the XrefSubcommandBeginAttach/Overlay/Reload/Path event.
	/// </summary>
	public sealed class XrefSubcommandPathEventArgs : EventArgs
	{
		private XrefSubcommandActivity _activity;
		private string _path;

		internal XrefSubcommandPathEventArgs(XrefSubcommandActivity activity, string path)
		{
			_activity = activity;
			_path = path;
		}

		/// <summary>
		/// Gets the xref command activity
		/// </summary>
		public XrefSubcommandActivity Activity
		{
			get { return _activity; }
		}

		/// <summary>
		/// Gets the path string
		/// </summary>
		public string Path
		{
			get { return _path; }
		}
	}
}
