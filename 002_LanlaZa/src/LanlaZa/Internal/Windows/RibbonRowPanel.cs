/*
 * Wraps a native ribbon row panel and forwards row deletion, insertion and visibility queries to
 * it. RibbonRow arguments are unwrapped with GetImpObj, and any returned native row is wrapped in
 * a new RibbonRow.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Permissions;
using System.Windows.Forms;
using Teigha.Runtime;
using System.Runtime.ExceptionServices;

namespace LanlaZa.Internal.Windows 
{
	public class RibbonRowPanel : RibbonRowItem
	{
		unsafe private IcRibbonRowPanel* _RibbonRowPanel = null;
		unsafe private void DeleteUnmana()
		{
			_RibbonRowPanel = null;
		}

		unsafe internal RibbonRowPanel(IcRibbonRowPanel* ribbonRowPanel)
			: base((IcRibbonRowItem*)ribbonRowPanel)
		{
			bool success = false;
			try
			{
				_RibbonRowPanel = ribbonRowPanel;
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

		unsafe internal IcRibbonRowPanel* GetImpObj()
		{
			return _RibbonRowPanel;
		}

		unsafe public bool Delete(RibbonRow pRow)
		{
			bool ret = _RibbonRowPanel->Delete(pRow.GetImpObj());
			GC.KeepAlive(this);
			return ret;
		}
		unsafe public RibbonRow Insert(RibbonRow pRow, RibbonRow pInsertAfterRow)
		{
			// Both rows are unwrapped here, so a null argument throws NullReferenceException. A
			// null native result is returned as null; otherwise a new RibbonRow wraps the returned
			// pointer, and that wrapper is a different object from pRow.
			IcRibbonRow* rowImp = _RibbonRowPanel->Insert(pRow.GetImpObj(), pInsertAfterRow.GetImpObj());
			if (rowImp != null)
			{
				GC.KeepAlive(this);
				return new RibbonRow(rowImp);
			}
			else
			{
				return null;
			}
		}
		unsafe public bool ContainsVisibleItems(int lflgVisibility)
		{
			// The int flags are cast to ulong, and a negative value sign-extends: -1 becomes all
			// 64 bits set.
			bool ret = _RibbonRowPanel->ContainsVisibleItems((ulong)lflgVisibility);
			GC.KeepAlive(this);
			return ret;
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
