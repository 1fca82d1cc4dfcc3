/*
 * Holds a pointer to a native QAT control and hands it out through GetImpObj. Dispose clears that
 * pointer only on explicit disposal, and always runs the base cleanup.
 */
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
namespace LanlaZa.Internal.Windows
{
	public class QatControl : MenuMacroBase, IQatItem
	{
		// Common Variables
		private unsafe IcQatControl* _QatControl = (IcQatControl*)0;	// Underlying Impl object

		internal unsafe IcQatControl *GetImpObj()
		{
			return this._QatControl;
		}

		/// <summary>
		/// Gets or sets whether the item is shown on the quick access toolbar.
		/// </summary>
		public unsafe bool IsVisible
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool visible = Module1.IsQatItemVisible((IcQatItem*)_QatControl);
				System.GC.KeepAlive(this);
				return visible;
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				Module1.SetQatItemVisible((IcQatItem*)_QatControl, value);
				System.GC.KeepAlive(this);
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override unsafe void Dispose(bool disposing)
		{
			if (!disposing)	// don't Dispose Unmanaged Resources if Disposing is false
			{
				base.Dispose(false);
				return;
			}
			try
			{
				// Only the reference is dropped and nothing here frees the native object, so
				// GetImpObj returns null after disposal.
				this._QatControl = null;
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
