/*
 * Keeps a growable list of int values in a managed array, m_imp, whose first m_count slots are the
 * live elements and whose length is the capacity. Add, AddRange and Insert call Grow when the
 * array is too short, and Grow at least doubles it; Clear, Remove and RemoveAt only move elements
 * or lower the count. The object-typed IList members unbox their argument to int and forward to
 * the typed methods. Internal members adopt or expose the storage array without copying, and
 * IsEqualTo compares two collections element by element, either exactly or within a tolerance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.Geometry
{
    [Wrapper("OdGeInt32Array")]
    public class Int32Collection : IList
    {
        /// <summary>
        /// Capacity used by the parameterless constructor.
        /// </summary>
        public const int DefaultSize = 10;
        private int m_count;
        private int[] m_imp;
        /// <summary>
        /// Starts empty with room for capacity values. A negative capacity makes the allocation
        /// throw OverflowException; 0 is allowed, and the first Add then grows the array to 1.
        /// </summary>
        public Int32Collection(int capacity)
        {
            m_imp = new int[capacity];
        }

        /// <summary>
        /// Copies values, so later changes to the caller's array do not reach the collection; the
        /// capacity equals the input length.
        /// </summary>
        public Int32Collection(int[] values)
        {
            int count = values.Length;
            var imp = new int[count];
            m_imp = imp;
            m_count = count;
            values.CopyTo(imp, 0);
        }

        public Int32Collection()
        {
            m_imp = new int[DefaultSize];
        }

        /// <summary>
        /// Adopts values as storage without copying, so the caller and the collection share it;
        /// count must not exceed values.Length.
        /// </summary>
        internal Int32Collection(int[] values, int count)
        {
            m_imp = values;
            m_count = count;
        }

        /// <summary>
        /// Returns the index of the new element, which is the old Count; for example, with 10 of 10
        /// slots used, Grow(1) doubles the array to 20 and the value lands at index 10.
        /// </summary>
        public virtual int Add(int value)
        {
            if (m_count == m_imp.Length)
            {
                Grow(1);
            }
            m_imp[m_count] = value;
            return m_count++;
        }

        public virtual void AddRange(int[] range)
        {
            if (range == null)
            {
                throw new ArgumentNullException("range");
            }
            // Grow receives the full required length; for example, capacity 10, Count 8 and 15 new
            // values need 23, which is more than the doubled 20, so the array becomes 23 long.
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
            // Only the count is reset: the capacity stays, and old values remain in the array
            // until they are overwritten.
            m_count = 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Contains(int value)
        {
            return IndexOf(value) >= 0;
        }

        private void Copy(int[] source, int sourceIndex, int[] destination, int destinationIndex, int length)
        {
            Array.Copy(source, sourceIndex, destination, destinationIndex, length);
        }

        public virtual void CopyTo(int[] array, int index)
        {
            // Copies only the Count live elements; array must have room from index onward.
            Array.Copy(m_imp, 0, array, index, m_count);
        }

        /// <summary>
        /// Returns the live storage, not a copy; its length is the capacity, and only the first
        /// Count entries are valid.
        /// </summary>
        internal int[] GetInternalArray()
        {
            return m_imp;
        }

        private void Grow(int hint)
        {
            // The new length is twice the current length or hint, whichever is larger; a
            // zero-length array asked for 1 gets 1.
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
            int[] dest = new int[a2];
            CopyTo(dest, 0);
            m_imp = dest;
        }

        void ICollection.CopyTo(Array array, int index)
        {
            // Array.Copy throws if the element type of array cannot hold int values.
            Array.Copy(m_imp, 0, array, index, m_count);
        }

        int IList.Add(object value)
        {
            // Unboxing needs exactly a boxed int: null throws NullReferenceException, and any
            // other boxed type, even long, throws InvalidCastException.
            int val = (int)value;
            return Add(val);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        bool IList.Contains(object value)
        {
            int val = (int)value;
            return Contains(val);
        }

        int IList.IndexOf(object value)
        {
            int val = (int)value;
            return IndexOf(val);
        }

        void IList.Insert(int index, object value)
        {
            int val = (int)value;
            Insert(index, val);
        }

        void IList.Remove(object value)
        {
            int val = (int)value;
            Remove(val);
        }

        object IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                int val = (int)value;
                this[index] = val;
            }
        }

        public virtual int IndexOf(int value)
        {
            // Linear scan of the live elements that returns the first match, or -1.
            int index = 0;
            for (int c = m_count; index < c; index++)
            {
                if (m_imp[index] == value)
                {
                    return index;
                }
            }
            return -1;
        }

        public virtual void Insert(int index, int value)
        {
            // index may equal Count, in which case the value is appended.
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
            // Array.Copy handles the overlapping ranges; for example, [5,6,7] with Insert(1, 9)
            // shifts to [5,6,6,7] and then writes 9 at index 1, giving [5,9,6,7].
            Array.Copy(m_imp, index, m_imp, (index + 1), (m_count - index));
            m_imp[index] = value;
            this.m_count++;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool IsEqualTo(Int32Collection a, Int32Collection b, double tolerance)
        {
            // Two null collections are equal; one null collection, or differing counts, make them
            // unequal.
            if ((a == null) != (b == null))
            {
                return false;
            }
            if (a == null)
            {
                return true;
            }
            if (((a != null) || (b != null)) && (a.Count != b.Count))
            {
                return false;
            }
            int index = 0;
            for (int c = a.Count; index < c; index++)
            {
                // Elements match only when their difference lies strictly inside (-tolerance,
                // tolerance); for example, with tolerance 0.5, 3 and 3 match, but 3 and 4
                // (difference -1) do not.
                double v = a[index] - b[index];
                if ((v >= tolerance) || (v <= -tolerance))
                {
                    return false;
                }
            }
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool IsEqualTo(Int32Collection a, Int32Collection b)
        {
            if ((a == null) != (b == null))
            {
                return false;
            }
            if (a == null)
            {
                return true;
            }
            if (((a != null) || (b != null)) && (a.Count != b.Count))
            {
                return false;
            }
            int index = 0;
            for (int c = a.Count; index < c; index++)
            {
                // Any nonzero difference means the elements differ.
                int v = a[index] - b[index];
                if (v != 0)
                {
                    return false;
                }
            }
            return true;
        }

        public virtual void Remove(int value)
        {
            // Removes only the first occurrence; a value that is absent is ignored without error.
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
            // Shifts the tail left by one; for example, [5,9,6,7] with RemoveAt(1) becomes
            // [5,6,7,7] with Count 3, and the stale last slot lies beyond Count.
            Array.Copy(m_imp, (index + 1), m_imp, index, ((num - index) - 1));
            m_count--;
        }

        private void SetCapacity(int value)
        {
            int[] newImp = new int[value];
            CopyTo(newImp, 0);
            m_imp = newImp;
        }

        internal void SetInternalArray(int[] value, int count)
        {
            // Adopts value without copying and replaces the storage and the count together; count
            // must not exceed value.Length.
            m_imp = value;
            m_count = count;
        }

        public virtual int[] ToArray()
        {
            int count = m_count;
            // Returns a fresh array of exactly Count elements, independent of the storage.
            int[] a = new int[count];
            Array.Copy(m_imp, 0, a, 0, count);
            return a;
        }

        public virtual void TrimToSize()
        {
            // Shrinks the capacity to Count; an empty list gets a zero-length array, which the
            // next Add grows to 1.
            int[] dest = new int[m_count];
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
                // Setting the current capacity does nothing; a value below Count throws rather
                // than drop elements.
                if (value != m_imp.Length)
                {
                    if (value < count)
                    {
                        throw new ArgumentOutOfRangeException("value");
                    }
                    int[] dest = new int[value];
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

        public int this[int index] {
            get
            {
                // Bounds are checked against Count, not capacity, so slots past Count cannot be
                // read or written.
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

        /// <summary>
        /// Returns a typed enumerator; the IEnumerable version below returns the same object.
        /// </summary>
        public virtual Int32CollectionEnumerator GetEnumerator()
        {
            return new Int32CollectionEnumerator(this);
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
