/*
 * Wraps a native ribbon command item, handing the same pointer to MenuMacro as a menu macro and
 * keeping its own typed copy, which GetImpObj returns.
 */
using System.Runtime.InteropServices.ComTypes;
using System.Security.Permissions;
using System.Windows.Forms;
using Teigha.Runtime;
using System.Runtime.ExceptionServices;

namespace LanlaZa.Internal.Windows 
{
	public class RibbonCommandItem : MenuMacro, IRibbonRowItem
	{
		unsafe private IcRibbonCommandItem* _RibbonCommandItem = null;

		internal unsafe RibbonCommandItem(IcRibbonCommandItem* ribbonCommandItem)
			: base((IcMenuMacro*)ribbonCommandItem)
		{
			_RibbonCommandItem = ribbonCommandItem;
		}
		unsafe private void DeleteUnmana()
		{
			_RibbonCommandItem = null;
		}

		unsafe internal IcRibbonCommandItem* GetImpObj()
		{
			return _RibbonCommandItem;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool A_0)
		{
			// Only a disposing call clears the typed pointer; the base is disposed in finally, so
			// that runs even if clearing throws.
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
