using System;
using Teigha.DatabaseServices;

namespace LanlaZa.Windows
{
	public sealed partial class LinetypeDialog
	{
		/// <summary>
		/// Shows the linetype selection dialog; true when the user chose a linetype, whose id
		/// Linetype then returns.
		/// </summary>
		public bool? ShowModal()
		{
			ObjectId linetypeId = mLinetypeId;
			bool chosen = Module1.ShowLinetypeDialog(ref linetypeId, mIncludeByBlockByLayer);
			if (chosen)
			{
				mLinetypeId = linetypeId;
			}
			GC.KeepAlive(this);
			return chosen;
		}
	}
}
