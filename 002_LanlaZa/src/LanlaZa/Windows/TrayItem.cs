using System;
using Teigha.Runtime;
using System.Runtime.ExceptionServices;

namespace LanlaZa.Windows
{
	/// <summary>
	/// Create an instance of the Tray item class
	/// </summary>
	public sealed partial class TrayItem : StatusBarItem
	{
		private unsafe IcUiTrayItem* m_trayItem;

		/// <summary>
		/// Gets IcUiTrayItem object
		/// </summary>
		internal unsafe IcUiTrayItem* GetImpObj()
		{
			IcUiTrayItem* ret = (IcUiTrayItem*)(this.UnmanagedObject.ToPointer());
			GC.KeepAlive(this);
			return ret;
		}

		/// <summary>
		/// Object deletion handler
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected sealed override void Dispose(bool A_0)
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
