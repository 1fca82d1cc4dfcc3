/*
 * Wraps a native ribbon button pointer, passing it to the RibbonControl base and keeping a typed
 * copy; Dispose(true) clears that copy before the base disposes.
 */
using System.Runtime.InteropServices.ComTypes;
using System.Security.Permissions;
using System.Windows.Forms;
using Teigha.Runtime;
using System.Runtime.ExceptionServices;

namespace LanlaZa.Internal.Windows 
{
	public class RibbonButton : RibbonControl
	{
		unsafe private IcRibbonButton* _RibbonButton = null;
		unsafe private void DeleteUnmana()
		{
			_RibbonButton = null;
		}

		unsafe internal RibbonButton(IcRibbonButton* ribbonButton)
			: base((IcRibbonControl*)ribbonButton)
		{
			// success turns true only after the pointer is stored; if the constructor throws
			// before that, the finally disposes the half-built object.
			bool success = false;
			try
			{
				_RibbonButton = ribbonButton;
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

		unsafe internal IcRibbonButton* GetImpObj()
		{
			return _RibbonButton;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool A_0)
		{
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
