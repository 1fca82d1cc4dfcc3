/*
 * Wraps an unmanaged AECSTrimPlane and supplies TrimPlaneCollection, an IList held in an ArrayList
 * that callers create empty and fill themselves. Each typed member has an explicit object-typed
 * IList twin that casts to TrimPlane and forwards to the same list. TrimPlaneCollectionEnumerator
 * walks the collection by index and asks it for Count and the item at each step.
 */
using System;
using System.Collections;

namespace Teigha.Aec.Structural.DatabaseServices
{
	[Teigha.Runtime.Wrapper("AECSTrimPlane")]
	public class TrimPlane : Teigha.Aec.DatabaseServices.ImpObject
	{
		protected internal TrimPlane(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}

		internal unsafe AECSTrimPlane* GetImpObj()
		{
			void* value = UnmanagedObject.ToPointer();
			AECSTrimPlane* ptr = (AECSTrimPlane*)value;
			// Holding this reference until after the pointer is read stops the collector from
			// finalizing the wrapper while ToPointer and the cast run.
			GC.KeepAlive(this);
			return ptr;
		}
	}

	internal class TrimPlaneCollectionEnumerator : IEnumerator
	{
		private TrimPlaneCollection m_col;
		private int m_i;

		protected internal TrimPlaneCollectionEnumerator(TrimPlaneCollection collection)
		{
			m_col = collection;
			// -1 means there is no current item; the first MoveNext moves to index 0.
			m_i = -1;
		}

		public virtual bool MoveNext()
		{
			m_i = m_i + 1;
			// On an empty collection the first call gives index 0, which is not below Count 0, so
			// enumeration ends at once.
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
				// Current throws InvalidOperationException before MoveNext is called or after it
				// has returned false, instead of returning an out-of-range plane.
				if (index < 0 || index >= m_col.Count)
				{
					throw new InvalidOperationException();
				}
				TrimPlane plane = m_col[index];
				GC.KeepAlive(this);
				return plane;
			}
		}
	}

	public sealed class TrimPlaneCollection : IList
	{
		internal ArrayList TrimPlaneList;

		public TrimPlaneCollection()
		{
			TrimPlaneList = new ArrayList();
		}

		int IList.Add(object value)
		{
			// Casting first means a value of the wrong type throws InvalidCastException and the
			// list stays unchanged.
			int index = TrimPlaneList.Add((TrimPlane)value);
			GC.KeepAlive(this);
			return index;
		}

		public int Add(TrimPlane value)
		{
			int index = TrimPlaneList.Add(value);
			GC.KeepAlive(this);
			return index;
		}

		public void Clear()
		{
			TrimPlaneList.Clear();
			GC.KeepAlive(this);
		}

		bool IList.Contains(object value)
		{
			bool result = TrimPlaneList.Contains((TrimPlane)value);
			GC.KeepAlive(this);
			return result;
		}

		public bool Contains(TrimPlane value)
		{
			bool result = TrimPlaneList.Contains(value);
			GC.KeepAlive(this);
			return result;
		}

		public void CopyTo(TrimPlane[] array, int index)
		{
			for (int i = 0; i < Count; i++)
			{
				// The destination must have room from index onward. With four planes and index 1,
				// slots 1 to 4 are written, so the array needs length 5.
				array[i + index] = (TrimPlane)TrimPlaneList[i];
			}
			GC.KeepAlive(this);
		}

		void ICollection.CopyTo(Array array, int index)
		{
			for (int i = 0; i < Count; i++)
			{
				// SetValue throws InvalidCastException if the array's element type cannot hold a
				// TrimPlane, and earlier slots may already be filled when that happens.
				array.SetValue(TrimPlaneList[i], i + index);
			}
			GC.KeepAlive(this);
		}

		public IEnumerator GetEnumerator()
		{
			return new TrimPlaneCollectionEnumerator(this);
		}

		int IList.IndexOf(object value)
		{
			int index = TrimPlaneList.IndexOf((TrimPlane)value);
			GC.KeepAlive(this);
			return index;
		}

		public int IndexOf(TrimPlane value)
		{
			int index = TrimPlaneList.IndexOf(value);
			GC.KeepAlive(this);
			return index;
		}

		void IList.Insert(int index, object value)
		{
			TrimPlane plane = (TrimPlane)value;
			TrimPlaneList.Insert(index, plane);
			GC.KeepAlive(this);
		}

		public void Insert(int index, TrimPlane value)
		{
			TrimPlaneList.Insert(index, value);
			GC.KeepAlive(this);
		}

		void IList.Remove(object value)
		{
			TrimPlaneList.Remove((TrimPlane)value);
			GC.KeepAlive(this);
		}

		public void Remove(TrimPlane value)
		{
			TrimPlaneList.Remove(value);
			GC.KeepAlive(this);
		}

		public void RemoveAt(int index)
		{
			TrimPlaneList.RemoveAt(index);
			GC.KeepAlive(this);
		}

		public int Count
		{
			get
			{
				int count = TrimPlaneList.Count;
				GC.KeepAlive(this);
				return count;
			}
		}

		public TrimPlane this[int index]
		{
			get
			{
				TrimPlane plane = (TrimPlane)TrimPlaneList[index];
				GC.KeepAlive(this);
				return plane;
			}
			set
			{
				TrimPlaneList[index] = value;
				GC.KeepAlive(this);
			}
		}

		object IList.this[int index]
		{
			get
			{
				object item = TrimPlaneList[index];
				GC.KeepAlive(this);
				return item;
			}
			set
			{
				TrimPlaneList[index] = value;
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
