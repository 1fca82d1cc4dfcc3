using System;
using System.Collections;

namespace LanlaZa.Windows 
{
	/// <summary>
	/// The tray item collection class
	/// </summary>
	public sealed partial class TrayItemCollection : IList
	{
		private unsafe CStatusBarManager* m_statusBar;

		/// <summary>
		/// Get the Enumerator
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new TrayItemEnumerator(this);
		}

		int IList.Add(object value)
		{
			return this.Add((TrayItem)value);
		}

		void IList.Insert(int index, object value)
		{
			this.Insert(index, (TrayItem)value);
		}

		public bool IsFixedSize
		{
			get { return false; }
		}

		public bool IsReadOnly
		{
			get { return false; }
		}

		object IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (TrayItem)value;
			}
		}

		public bool IsSynchronized
		{
			get { return false; }
		}

		public object SyncRoot
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// Tray item enumerator class
		/// </summary>
		private class TrayItemEnumerator : IEnumerator
		{
			public TrayItemCollection m_TrayItems;
			public int m_pos;

			/// <summary>
			/// Default constructor
			/// </summary>
			public TrayItemEnumerator(TrayItemCollection TrayItems)
			{
				this.m_TrayItems = TrayItems;
				this.m_pos = -1;

				if (null == TrayItems)
				{
					throw new ArgumentNullException("TrayItems");
				}
			}

			/// <summary>
			/// Increments the pointer in the collection by one
			/// </summary>
			public virtual bool MoveNext()
			{
				if (this.m_pos < this.m_TrayItems.Count - 1)
				{
					this.m_pos++;
					return true;
				}
				else
				{
					return false;
				}
			}

			/// <summary>
			/// Reset the current pointer to the default position
			/// </summary>
			public virtual void Reset()
			{
				this.m_pos = -1;
			}

			/// <summary>
			/// Get the current object
			/// </summary>
			public virtual Object Current
			{
				get
				{
					TrayItem ret = m_TrayItems[m_pos];
					GC.KeepAlive(this);
					return ret;
				}
			}
		}
	}
}
