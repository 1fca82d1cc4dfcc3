/*
 * Wraps a native ribbon split button, sending the pointer to IconicMenuMacroBase and keeping a
 * typed copy that GetImpObj returns. RibbonMenuButton builds on this class and casts its own
 * pointer to this type.
 */
using System.Runtime.InteropServices.ComTypes;
using System.Security.Permissions;
using System.Windows.Forms;
using Teigha.Runtime;
using System.Runtime.ExceptionServices;

namespace LanlaZa.Internal.Windows 
{
	public class RibbonSplitButton : IconicMenuMacroBase, IRibbonRowItem
	{
		unsafe private IcRibbonSplitButton* _RibbonSplitButton = null;

		internal unsafe RibbonSplitButton(IcRibbonSplitButton* ribbonSplitButton)
			: base((IcIconicMenuMacroBase*)ribbonSplitButton)
		{
			_RibbonSplitButton = ribbonSplitButton;
		}
		unsafe private void DeleteUnmana()
		{
			_RibbonSplitButton = null;
		}

		unsafe internal IcRibbonSplitButton* GetImpObj()
		{
			return _RibbonSplitButton;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool A_0)
		{
			// Clearing comes before base disposal, so GetImpObj returns null once the object has
			// been disposed.
			if (A_0)
			{
				try
				{
					this.DeleteUnmana();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}

			base.Dispose(false);
		}
	}
}
