/*
 * Wraps a native command item pointer for the quick access toolbar. The same pointer goes to the
 * MenuMacro base as a menu macro, and a typed copy stays here for the visibility property.
 * IsVisible casts that copy to the item type the Module1 calls take, then reads or writes through
 * it.
 */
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

		internal unsafe QatCommandItem(IcQatCommandItem* qatCommandItem)
			: base((IcMenuMacro*)qatCommandItem)
		{
			_QatCommandItem = qatCommandItem;
		}
		unsafe private void DeleteUnmana()
		{
			_QatCommandItem = null;
		}

		unsafe internal IcQatCommandItem* GetImpObj()
		{
			return _QatCommandItem;
		}

		/// <summary>
		/// Gets or sets whether the item is shown on the quick access toolbar.
		/// </summary>
		public unsafe bool IsVisible
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool visible = Module1.IsQatItemVisible((IcQatItem*)_QatCommandItem);
				// Keeps the wrapper reachable until the native call returns, so it cannot be
				// collected while its pointer is still in use.
				System.GC.KeepAlive(this);
				return visible;
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				Module1.SetQatItemVisible((IcQatItem*)_QatCommandItem, value);
				System.GC.KeepAlive(this);
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool A_0)
		{
			// A disposing call clears the typed pointer first; the finally still disposes the base
			// if clearing throws.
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
