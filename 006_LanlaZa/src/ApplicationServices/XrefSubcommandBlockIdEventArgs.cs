using System;
using Teigha.Core;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace LanlaZa.ApplicationServices
{
	/// <summary>
	/// Event arguments for the XrefSubcommandAttached/Detached/etc. event.
	/// </summary>
	public sealed class XrefSubcommandBlockIdEventArgs : EventArgs
	{
		private XrefSubcommandActivity _activity;
		private ObjectId _blockId;

		internal XrefSubcommandBlockIdEventArgs(XrefSubcommandActivity activity, ObjectId blockId)
		{
			_activity = activity;
			_blockId = blockId;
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
	}
}
