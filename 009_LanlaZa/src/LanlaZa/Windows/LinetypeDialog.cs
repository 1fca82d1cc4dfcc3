/*
 * Holds a linetype picker's options as plain properties: the IncludeByBlockByLayer switch, true by
 * default, and the chosen linetype id, which starts as ObjectId.Null.
 */
using Teigha.DatabaseServices;
using LanlaZa.ApplicationServices;

namespace LanlaZa.Windows {
	public sealed class LinetypeDialog {
		bool mIncludeByBlockByLayer;
		ObjectId mLinetypeId;

		public LinetypeDialog() {
			mIncludeByBlockByLayer = true;
            ObjectId objectId = ObjectId.Null;
			mLinetypeId = objectId;
		}

		public bool IncludeByBlockByLayer
		{
			get { return mIncludeByBlockByLayer; }
			set { mIncludeByBlockByLayer = value; }
		}

		public ObjectId Linetype
		{
			get { return mLinetypeId; }
			set { mLinetypeId = value; }
		}
	}
}
