using System;
using System.Collections;

namespace LanlaZa.Windows
{
	/// <summary>
	/// The tray items of a status bar: every member asks the native status bar manager, which keeps the
	/// tray items in their order on the bar.
	/// </summary>
	public sealed partial class TrayItemCollection
	{
		internal unsafe TrayItemCollection(CStatusBarManager* statusBar)
		{
			m_statusBar = statusBar;
		}

		/// <summary>
		/// Gets the number of tray items.
		/// </summary>
		public unsafe int Count
		{
			get
			{
				int count = Module1.GetTrayItemCount(m_statusBar);
				GC.KeepAlive(this);
				return count;
			}
		}

		/// <summary>
		/// Gets or sets the item at the given position.
		/// </summary>
		public unsafe TrayItem this[int index]
		{
			get
			{
				TrayItem item = Module1.GetTrayItemAt(m_statusBar, index);
				GC.KeepAlive(this);
				return item;
			}
			set
			{
				Module1.SetTrayItemAt(m_statusBar, index, value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Appends an item and returns its position.
		/// </summary>
		public int Add(TrayItem value)
		{
			int index = Count;
			Insert(index, value);
			return index;
		}

		/// <summary>
		/// Inserts an item at the given position.
		/// </summary>
		public unsafe void Insert(int index, TrayItem value)
		{
			Module1.InsertTrayItem(m_statusBar, index, value);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Gets the position of an item, or -1.
		/// </summary>
		public int IndexOf(TrayItem value)
		{
			int count = Count;
			for (int i = 0; i < count; i++)
			{
				if (this[i] == value)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Gets whether the item is in the collection.
		/// </summary>
		public bool Contains(TrayItem value)
		{
			return IndexOf(value) >= 0;
		}

		/// <summary>
		/// Removes an item.
		/// </summary>
		public void Remove(TrayItem value)
		{
			int index = IndexOf(value);
			if (index >= 0)
			{
				RemoveAt(index);
			}
		}

		/// <summary>
		/// Removes the item at the given position.
		/// </summary>
		public unsafe void RemoveAt(int index)
		{
			Module1.RemoveTrayItemAt(m_statusBar, index);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Removes every item.
		/// </summary>
		public void Clear()
		{
			for (int i = Count - 1; i >= 0; i--)
			{
				RemoveAt(i);
			}
		}

		bool IList.Contains(object value)
		{
			return Contains((TrayItem)value);
		}

		int IList.IndexOf(object value)
		{
			return IndexOf((TrayItem)value);
		}

		void IList.Remove(object value)
		{
			Remove((TrayItem)value);
		}

		/// <summary>
		/// Copies the items to an array.
		/// </summary>
		public void CopyTo(Array array, int index)
		{
			int count = Count;
			for (int i = 0; i < count; i++)
			{
				array.SetValue(this[i], index + i);
			}
		}
	}
}
