using System.Runtime.InteropServices.ComTypes;
using System.Security.Permissions;
using System.Windows.Forms;
using Teigha.Runtime;
using System.Runtime.ExceptionServices;

namespace LanlaZa.Internal.Windows 
{
	public class QatCommandItem : MenuMacro, IQatItem
	{
		unsafe private IcQatCommandItem* _QatCommandItem = null;
		unsafe private void DeleteUnmana()
		{
			_QatCommandItem = null;
		}

		unsafe internal IcQatCommandItem* GetImpObj()
		{
			return _QatCommandItem;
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
