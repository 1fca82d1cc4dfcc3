/*
 * Base wrapper for native ribbon controls: the pointer goes to IconicMenuMacroBase, and a typed
 * copy stays here for GetImpObj and derived types such as RibbonButton.
 */
using System.Runtime.InteropServices.ComTypes;
using System.Security.Permissions;
using System.Windows.Forms;
using Teigha.Runtime;
using System.Runtime.ExceptionServices;

namespace LanlaZa.Internal.Windows 
{
	public class RibbonControl : IconicMenuMacroBase, IRibbonRowItem
	{
		unsafe private IcRibbonControl* _RibbonControl = null;

		internal unsafe RibbonControl(IcRibbonControl* ribbonControl)
			: base((IcIconicMenuMacroBase*)ribbonControl)
		{
			_RibbonControl = ribbonControl;
		}
		unsafe private void DeleteUnmana()
		{
			_RibbonControl = null;
		}

		unsafe internal IcRibbonControl* GetImpObj()
		{
			return _RibbonControl;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool A_0)
		{
			// A finalizer call (false) skips clearing the pointer and goes straight to the base.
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
