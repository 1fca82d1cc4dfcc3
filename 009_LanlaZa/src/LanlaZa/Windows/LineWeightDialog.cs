/*
 * Holds a lineweight picker's options as plain properties: the IncludeByBlockByLayer switch, true
 * by default, and the chosen LineWeight, which starts at ByLineWeightDefault.
 */
using Teigha.DatabaseServices;

namespace LanlaZa.Windows {
	public sealed class LineWeightDialog {
		bool mIncludeByBlockByLayer;
		LineWeight m_LineWeight;

		public LineWeightDialog() {
			mIncludeByBlockByLayer = true;
			m_LineWeight = LineWeight.ByLineWeightDefault;
		}

		public bool IncludeByBlockByLayer {
			get {
				return mIncludeByBlockByLayer;
			}
			set {
				mIncludeByBlockByLayer = value;
			}
		}

		public LineWeight LineWeight {
			get {
				return m_LineWeight;
			}
			set {
				m_LineWeight = value;
			}
		}
	}
}
