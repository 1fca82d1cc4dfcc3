/*
 * Wraps a native ribbon menu button as a RibbonSplitButton and keeps its own typed pointer. The
 * constructor disposes the object if storing the pointer throws, and Dispose(true) clears the
 * pointer before base disposal.
 */
using System.Runtime.InteropServices.ComTypes;
using System.Security.Permissions;
using System.Windows.Forms;
using Teigha.Runtime;
using System.Runtime.ExceptionServices;

namespace LanlaZa.Internal.Windows 
{
	public class RibbonMenuButton : RibbonSplitButton
	{
		unsafe private IcRibbonMenuButton* _RibbonMenuButton = null;
		unsafe private void DeleteUnmana()
		{
			_RibbonMenuButton = null;
		}

		unsafe internal RibbonMenuButton(IcRibbonMenuButton* ribbonMenuButton)
			: base((IcRibbonSplitButton*)ribbonMenuButton)
		{
			bool success = false;
			try
			{
				_RibbonMenuButton = ribbonMenuButton;
				success = true;
			}
			finally
			{
				if(!success)
				{
					Dispose( true );
				}
			}
		}

		unsafe internal IcRibbonMenuButton* GetImpObj()
		{
			return _RibbonMenuButton;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool A_0)
		{
			// Each level clears its own pointer and then calls its base, so disposal clears this
			// pointer, then RibbonSplitButton's, and then continues in that class's base.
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
