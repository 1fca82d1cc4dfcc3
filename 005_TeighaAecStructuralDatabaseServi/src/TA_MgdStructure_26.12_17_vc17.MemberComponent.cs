/*
 * Exposes an unmanaged AECSMemberComponent through a managed wrapper and provides
 * MemberComponentCollection, an IList that keeps components in an ArrayList together with the
 * MemberStyle passed at construction. Each typed method and its explicit IList counterpart forward
 * to the same list, and the object-typed ones cast first. Enumeration goes through
 * MemberComponentCollectionEnumerator, which reads Count and the indexer on every step.
 */
using System;
using System.Collections;

namespace Teigha.Aec.Structural.DatabaseServices
{
	[Teigha.Runtime.Wrapper("AECSMemberComponent")]
	public class MemberComponent : Teigha.Aec.DatabaseServices.ImpObject
	{
		protected internal MemberComponent(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}

		internal unsafe AECSMemberComponent* GetImpObj()
		{
			void* value = UnmanagedObject.ToPointer();
			AECSMemberComponent* ptr = (AECSMemberComponent*)value;
			// Keeps the wrapper reachable until the pointer has been read, so the collector cannot
			// finalize it while the raw pointer is being produced.
			GC.KeepAlive(this);
			return ptr;
		}
	}

	internal class MemberComponentCollectionEnumerator : IEnumerator
	{
		private MemberComponentCollection m_col;
		private int m_i;

		protected internal MemberComponentCollectionEnumerator(MemberComponentCollection collection)
		{
			m_col = collection;
			// Starts before the first element, so MoveNext must be called once before Current is
			// valid; Reset returns the enumerator here.
			m_i = -1;
		}

		public virtual bool MoveNext()
		{
			m_i = m_i + 1;
			// Count is read on each call, so items added or removed during enumeration change
			// where it stops. With three items, MoveNext succeeds for indices 0, 1 and 2 and fails
			// at 3.
			bool result = m_i < m_col.Count;
			GC.KeepAlive(this);
			return result;
		}

		public virtual void Reset()
		{
			m_i = -1;
		}

		public virtual object Current
		{
			get
			{
				int index = m_i;
				// Guards both the position before the first MoveNext (index -1) and the position
				// after the last one (index equal to Count).
				if (index < 0 || index >= m_col.Count)
				{
					throw new InvalidOperationException();
				}
				MemberComponent component = m_col[index];
				GC.KeepAlive(this);
				return component;
			}
		}
	}

	public sealed class MemberComponentCollection : IList
	{
		private MemberStyle m_style;
		internal ArrayList MemberComponentList;

		public MemberComponentCollection(MemberStyle style)
		{
			m_style = style;
			MemberComponentList = new ArrayList();
		}

		int IList.Add(object value)
		{
			// A value that is not a MemberComponent throws InvalidCastException here before
			// anything is added; null passes the cast.
			MemberComponent component = (MemberComponent)value;
			int index = MemberComponentList.Add(component);
			GC.KeepAlive(this);
			return index;
		}

		public int Add(MemberComponent value)
		{
			int index = MemberComponentList.Add(value);
			GC.KeepAlive(this);
			return index;
		}

		public void Clear()
		{
			MemberComponentList.Clear();
			GC.KeepAlive(this);
		}

		bool IList.Contains(object value)
		{
			bool result = MemberComponentList.Contains((MemberComponent)value);
			GC.KeepAlive(this);
			return result;
		}

		public bool Contains(MemberComponent value)
		{
			bool result = MemberComponentList.Contains(value);
			GC.KeepAlive(this);
			return result;
		}

		public void CopyTo(MemberComponent[] array, int index)
		{
			for (int i = 0; i < Count; i++)
			{
				// Only the array's own bounds are checked. Copying three items at index 2 writes
				// slots 2 to 4, so the array needs length 5, or an IndexOutOfRangeException stops
				// the copy part way.
				array[i + index] = (MemberComponent)MemberComponentList[i];
			}
			GC.KeepAlive(this);
		}

		void ICollection.CopyTo(Array array, int index)
		{
			for (int i = 0; i < Count; i++)
			{
				array.SetValue(MemberComponentList[i], i + index);
			}
			GC.KeepAlive(this);
		}

		public IEnumerator GetEnumerator()
		{
			return new MemberComponentCollectionEnumerator(this);
		}

		int IList.IndexOf(object value)
		{
			int index = MemberComponentList.IndexOf((MemberComponent)value);
			GC.KeepAlive(this);
			return index;
		}

		public int IndexOf(MemberComponent value)
		{
			int index = MemberComponentList.IndexOf(value);
			GC.KeepAlive(this);
			return index;
		}

		void IList.Insert(int index, object value)
		{
			MemberComponent component = (MemberComponent)value;
			MemberComponentList.Insert(index, component);
			GC.KeepAlive(this);
		}

		public void Insert(int index, MemberComponent value)
		{
			MemberComponentList.Insert(index, value);
			GC.KeepAlive(this);
		}

		void IList.Remove(object value)
		{
			MemberComponentList.Remove((MemberComponent)value);
			GC.KeepAlive(this);
		}

		public void Remove(MemberComponent value)
		{
			MemberComponentList.Remove(value);
			GC.KeepAlive(this);
		}

		public void RemoveAt(int index)
		{
			MemberComponentList.RemoveAt(index);
			GC.KeepAlive(this);
		}

		public int Count
		{
			get
			{
				int count = MemberComponentList.Count;
				GC.KeepAlive(this);
				return count;
			}
		}

		public MemberComponent this[int index]
		{
			get
			{
				MemberComponent component = (MemberComponent)MemberComponentList[index];
				GC.KeepAlive(this);
				return component;
			}
			set
			{
				MemberComponentList[index] = value;
				GC.KeepAlive(this);
			}
		}

		object IList.this[int index]
		{
			get
			{
				object item = MemberComponentList[index];
				GC.KeepAlive(this);
				return item;
			}
			set
			{
				MemberComponentList[index] = value;
				GC.KeepAlive(this);
			}
		}

		bool ICollection.IsSynchronized
		{
			get { return false; }
		}

		object ICollection.SyncRoot
		{
			get { return this; }
		}

		bool IList.IsFixedSize
		{
			get { return false; }
		}

		bool IList.IsReadOnly
		{
			get { return false; }
		}
	}
}
