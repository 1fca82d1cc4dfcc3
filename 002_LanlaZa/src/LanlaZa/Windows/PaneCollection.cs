using System;
using System.Collections;

namespace LanlaZa.Windows
{
	/// <summary>
	/// The Pane collection
	/// </summary>
	public sealed partial class PaneCollection : IList
	{
		private unsafe CStatusBarManager* m_statusBar;

		/// <summary>
		/// Gets the Enumerator
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new PaneEnumerator(this);
		}

		int IList.Add(object value)
		{
			return this.Add((Pane)value);
		}

		bool IList.Contains(object value)
		{
			return this.Contains((Pane)value);
		}

		int IList.IndexOf(object value)
		{
			return this.IndexOf((Pane)value);
		}

		void IList.Insert(int index, object value)
		{
			this.Insert(index, (Pane)value);
		}

		public bool IsFixedSize
		{
			get { return false; }
		}

		public bool IsReadOnly
		{
			get { return false; }
		}

		void IList.Remove(object value)
		{
			this.Remove((Pane)value);
		}

		object IList.this[int index]
		{
			get
			{
				return ((PaneCollection)this)[index];
			}
			set
			{
				((PaneCollection)this)[index] = (Pane)value;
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
		/// Pane enumerator class
		/// </summary>
		private class PaneEnumerator : IEnumerator
		{
			public PaneCollection m_panes;
			public int m_pos;

			/// <summary>
			/// The default constructor
			/// </summary>
			public PaneEnumerator(PaneCollection panes)
			{
				this.m_panes = panes;
				this.m_pos = -1;

				if (null == panes)
				{
					throw new ArgumentNullException("panes");
				}
			}

			/// <summary>
			/// Increments the pointer to the current element
			/// </summary>
			public virtual bool MoveNext()
			{
				if (this.m_pos < this.m_panes.Count - 1)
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
			/// Gets the current object
			/// </summary>
			public virtual Object Current
			{
				get
				{
					Pane ret = m_panes[m_pos];
					GC.KeepAlive(this);
					return ret;
				}
			}
		}
	}
}
