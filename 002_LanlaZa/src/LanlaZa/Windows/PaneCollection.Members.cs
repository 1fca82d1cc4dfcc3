using System;
using System.Collections;

namespace LanlaZa.Windows
{
	/// <summary>
	/// The panes of a status bar: every member asks the native status bar manager, which keeps the
	/// panes in their order on the bar.
	/// </summary>
	public sealed partial class PaneCollection
	{
		internal unsafe PaneCollection(CStatusBarManager* statusBar)
		{
			m_statusBar = statusBar;
		}

		/// <summary>
		/// Gets the number of panes.
		/// </summary>
		public unsafe int Count
		{
			get
			{
				int count = Module1.GetPaneCount(m_statusBar);
				GC.KeepAlive(this);
				return count;
			}
		}

		/// <summary>
		/// Gets or sets the item at the given position.
		/// </summary>
		public unsafe Pane this[int index]
		{
			get
			{
				Pane item = Module1.GetPaneAt(m_statusBar, index);
				GC.KeepAlive(this);
				return item;
			}
			set
			{
				Module1.SetPaneAt(m_statusBar, index, value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Appends an item and returns its position.
		/// </summary>
		public int Add(Pane value)
		{
			int index = Count;
			Insert(index, value);
			return index;
		}

		/// <summary>
		/// Inserts an item at the given position.
		/// </summary>
		public unsafe void Insert(int index, Pane value)
		{
			Module1.InsertPane(m_statusBar, index, value);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Gets the position of an item, or -1.
		/// </summary>
		public int IndexOf(Pane value)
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
		public bool Contains(Pane value)
		{
			return IndexOf(value) >= 0;
		}

		/// <summary>
		/// Removes an item.
		/// </summary>
		public void Remove(Pane value)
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
			Module1.RemovePaneAt(m_statusBar, index);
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
