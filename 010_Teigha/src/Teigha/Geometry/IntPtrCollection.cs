/*
 * Stores IntPtr values in a growable managed array: m_imp is the storage, m_count the number of
 * live entries at its front, and the array length is the capacity. Add, AddRange and Insert call
 * Grow when the array is too short; removals shift elements down without shrinking it. The
 * object-typed IList members unbox to IntPtr and forward to the typed methods. The internal
 * constructor and SetInternalArray take over a caller's array without copying, and
 * GetInternalArray hands the storage out.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
    [Wrapper("OdGeIntPtrArray")]
    public class IntPtrCollection : IList
    {
        public const int DefaultSize = 10;
        private int m_count;
        private IntPtr[] m_imp;
        /// <summary>
        /// Allocates capacity empty slots; a negative value throws OverflowException from the
        /// allocation.
        /// </summary>
        public IntPtrCollection(int capacity)
        {
            m_imp = new IntPtr[capacity];
        }

        /// <summary>
        /// Takes a copy of values that is sized exactly to its length.
        /// </summary>
        public IntPtrCollection(IntPtr[] values)
        {
            int count = values.Length;
            var imp = new IntPtr[count];
            m_imp = imp;
            m_count = count;
            values.CopyTo(imp, 0);
        }

        public IntPtrCollection()
        {
            m_imp = new IntPtr[DefaultSize];
        }

        /// <summary>
        /// Shares values as storage; count must not exceed its length.
        /// </summary>
        internal IntPtrCollection(IntPtr[] values, int count)
        {
            m_imp = values;
            m_count = count;
        }

        /// <summary>
        /// Returns the slot that was used; a full array grows first, to twice its length or at
        /// least 1.
        /// </summary>
        public virtual int Add(IntPtr value)
        {
            if (m_count == m_imp.Length)
            {
                Grow(1);
            }
            m_imp[m_count] = value;
            return m_count++;
        }

        public virtual void AddRange(IntPtr[] range)
        {
            if (range == null)
            {
                throw new ArgumentNullException("range");
            }
            // count is the total needed after the append. For example, with length 10 and Count 4,
            // a range of 3 needs 7 and causes no growth, while a range of 30 needs 34 and gets 34
            // rather than 20.
            int count = m_count + range.Length;
            if (m_imp.Length < count)
            {
                Grow(count);
            }
            range.CopyTo(m_imp, m_count);
            m_count = count;
        }

        public virtual void Clear()
        {
            // The capacity and stale entries stay; only Count drops to zero.
            m_count = 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Contains(IntPtr value)
        {
            return IndexOf(value) >= 0;
        }

        private void Copy(IntPtr[] source, int sourceIndex, IntPtr[] destination, int destinationIndex, int length)
        {
            Array.Copy(source, sourceIndex, destination, destinationIndex, length);
        }

        public virtual void CopyTo(IntPtr[] array, int index)
        {
            Array.Copy(m_imp, 0, array, index, m_count);
        }

        /// <summary>
        /// Exposes the backing array itself, so writes through it change the collection.
        /// </summary>
        internal IntPtr[] GetInternalArray()
        {
            return m_imp;
        }

        private void Grow(int hint)
        {
            // For example, length 10 with hint 1 becomes 20, and with hint 34 becomes 34.
            int a1 = m_imp.Length * 2;
            int a2;
            if (a1 > hint)
            {
                a2 = a1;
            }
            else
            {
                a2 = hint;
            }
            IntPtr[] dest = new IntPtr[a2];
            CopyTo(dest, 0);
            m_imp = dest;
        }

        void ICollection.CopyTo(Array array, int index)
        {
            Array.Copy(m_imp, 0, array, index, m_count);
        }

        object IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                // Unboxing a null or non-IntPtr value throws before the range check runs.
                this[index] = (IntPtr)(value);
            }
        }

        public virtual int IndexOf(IntPtr value)
        {
            int index = 0;
            for (int c = m_count; index < c; index++)
            {
                // IntPtr == compares the pointer values.
                if (m_imp[index] == value)
                {
                    return index;
                }
            }
            return -1;
        }

        public virtual void Insert(int index, IntPtr value)
        {
            if (index < 0)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            int count = m_count;
            if (index > count)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            if (count == m_imp.Length)
            {
                Grow(1);
            }
            // Moves the Count - index elements from index up one slot; when index equals Count,
            // nothing moves and the value is appended.
            Array.Copy(m_imp, index, m_imp, (index + 1), (m_count - index));
            m_imp[index] = value;
            this.m_count++;
        }

        public virtual void Remove(IntPtr value)
        {
            // Only the first matching pointer is removed; when nothing matches, the call does
            // nothing.
            int index = IndexOf(value);
            if (index >= 0)
            {
                RemoveAt(index);
            }
        }

        public virtual void RemoveAt(int index)
        {
            if (index < 0)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            int num = m_count;
            if (index >= num)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            // Moves the elements after index down one slot; the old last slot keeps its value but
            // falls outside Count.
            Array.Copy(m_imp, (index + 1), m_imp, index, ((num - index) - 1));
            m_count--;
        }

        private void SetCapacity(int value)
        {
            IntPtr[] newImp = new IntPtr[value];
            CopyTo(newImp, 0);
            m_imp = newImp;
        }

        internal void SetInternalArray(IntPtr[] value, int count)
        {
            // Swaps in value as storage without copying; count must fit within it.
            m_imp = value;
            m_count = count;
        }

        public virtual IntPtr[] ToArray()
        {
            int count = m_count;
            // An independent copy of the live entries only.
            IntPtr[] a = new IntPtr[count];
            Array.Copy(m_imp, 0, a, 0, count);
            return a;
        }

        public virtual void TrimToSize()
        {
            // Capacity becomes Count, and later growth starts from that length.
            IntPtr[] dest = new IntPtr[m_count];
            CopyTo(dest, 0);
            m_imp = dest;
        }

        public int Capacity
        {
            get
            {
                return m_imp.Length;
            }
            set
            {
                int count = m_count;
                // Reallocating keeps the live entries; a value under Count throws.
                if (value != m_imp.Length)
                {
                    if (value < count)
                    {
                        throw new ArgumentOutOfRangeException("value");
                    }
                    IntPtr[] dest = new IntPtr[value];
                    CopyTo(dest, 0);
                    m_imp = dest;
                }
            }
        }

        public virtual int Count
        {
            get
            {
                return m_count;
            }
        }

        public virtual bool IsFixedSize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        public virtual bool IsReadOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        public virtual bool IsSynchronized
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        public IntPtr this[int index] {
            get
            {
                // Valid indexes run from 0 to Count - 1, whatever the capacity.
                if (index >= 0 && index < m_count)
                {
                    return m_imp[index];
                }
                throw new ArgumentOutOfRangeException("index");
            }
            set
            {
                if (index >= 0 && index < m_count)
                {
                    m_imp[index] = value;
                    return;
                }
                throw new ArgumentOutOfRangeException("index");
            }
        }

        public virtual object SyncRoot
        {
            get
            {
                return this;
            }
        }

        int IList.Add(object value)
        {
            // A boxed IntPtr is required: null throws NullReferenceException and other types throw
            // InvalidCastException.
            return Add((IntPtr)(value));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        bool IList.Contains(object value)
        {
            return Contains((IntPtr)(value));
        }

        int IList.IndexOf(object value)
        {
            return IndexOf((IntPtr)(value));
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (IntPtr)(value));
        }

        void IList.Remove(object value)
        {
            Remove((IntPtr)(value));
        }

        /// <summary>
        /// Typed enumerator, also returned by the IEnumerable member.
        /// </summary>
        public virtual IntPtrCollectionEnumerator GetEnumerator()
        {
            return new IntPtrCollectionEnumerator(this);
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
