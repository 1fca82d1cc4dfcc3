using System;
using Teigha.DatabaseServices;

namespace LanlaZa.Windows
{
	public sealed partial class LineWeightDialog
	{
		/// <summary>
		/// Shows the LineWeight selection dialog; true when the user chose a lineweight, which
		/// LineWeight then returns.
		/// </summary>
		public bool? ShowModal()
		{
			LineWeight lineWeight = m_LineWeight;
			bool chosen = Module1.ShowLineWeightDialog(ref lineWeight, mIncludeByBlockByLayer);
			if (chosen)
			{
				m_LineWeight = lineWeight;
			}
			GC.KeepAlive(this);
			return chosen;
		}
	}
}
