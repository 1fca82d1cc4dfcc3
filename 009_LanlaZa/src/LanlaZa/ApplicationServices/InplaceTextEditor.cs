/*
 * An empty editor type whose constructor sets no state.
 */
using LanlaZa.ApplicationServices;

namespace LanlaZa.ApplicationServices {
	public class InplaceTextEditor {
		public InplaceTextEditor() {
		}
	}
}
