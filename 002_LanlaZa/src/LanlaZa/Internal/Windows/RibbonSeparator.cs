/*
 * Wraps a native ribbon separator as a MenuMacroBase row item; GetImpObj returns the typed pointer
 * field, and Dispose(true) nulls it before the base disposes.
 */
using System.Runtime.InteropServices.ComTypes;
using System.Security.Permissions;
using System.Windows.Forms;
using Teigha.Runtime;
using System.Runtime.ExceptionServices;

namespace LanlaZa.Internal.Windows 
{
	public class RibbonSeparator : MenuMacroBase, IRibbonRowItem
	{
		unsafe private IcRibbonSeparator* _RibbonSeparator = null;
		unsafe private void DeleteUnmana()
		{
			_RibbonSeparator = null;
		}

		unsafe internal IcRibbonSeparator* GetImpObj()
		{
			return _RibbonSeparator;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool A_0)
		{
			// A finalizer call leaves the field alone and only disposes the base.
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
