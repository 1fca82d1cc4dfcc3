using System;
using Teigha.Core;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace LanlaZa.ApplicationServices
{
	/// <summary>
	/// Event arguments for the XrefSubcommandPathAbs/Rel/Saved/Unload event.
	/// </summary>
	public sealed class XrefSubcommandBlockIdPathEventArgs : EventArgs
	{
		private XrefSubcommandActivity _activity;
		private ObjectId _blockId;
		private string _path;

		internal XrefSubcommandBlockIdPathEventArgs(XrefSubcommandActivity activity, ObjectId blockId, string path)
		{
			_activity = activity;
			_blockId = blockId;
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
		/// Gets the xref block ObjectId
		/// </summary>
		public ObjectId BlockId
		{
			get { return _blockId; }
		}

		/// <summary>
		/// Gets the external reference path
		/// </summary>
		public string Path
		{
			get { return _path; }
		}
	}
}
