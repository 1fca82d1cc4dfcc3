/*
 * Presents a native array of database objects, reached through UnmanagedObject, as a non-generic
 * IList of DBObject. The object-typed IList members accept only DBObject arguments and pass them
 * on to the typed Add, Contains, IndexOf, Insert, Remove and indexer, throwing ArgumentException
 * for anything else. Alongside the native array, m_wrappers caches managed wrappers by position
 * and is padded with nulls where nothing has been stored. Several methods end with
 * GC.KeepAlive(this) so the collection stays reachable until the call returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    [Wrapper("OdRxObjectPtrArray")]
    public partial class DBObjectCollection : DisposableWrapper, IList
    {
        /// <summary>
        /// Hands the native pointer to Module1 for deletion; m_wrappers is left as it is.
        /// </summary>
        protected override void DeleteUnmanagedObject()
        {
            Module1.DeleteUnmanagedObject(UnmanagedObject);
        }

        /// <summary>
        /// Managed wrappers indexed like the native array; it can be shorter than the native array,
        /// and unfilled slots hold null.
        /// </summary>
        private IList<DBObject> m_wrappers;

        /// <summary>
        /// Reinterprets the held pointer as the native array type; KeepAlive keeps this object
        /// reachable until the pointer has been read.
        /// </summary>
        internal unsafe Block23* GetImpObj() { var ret = (Block23*)UnmanagedObject.ToPointer(); GC.KeepAlive(this); return ret; }
        /// <summary>
        /// Writes Count elements, read through the indexer, into arr starting at index; arr must
        /// hold index + Count slots. For example, Count 3 and index 2 fill arr[2] to arr[4]; a
        /// shorter array makes the indexing throw.
        /// </summary>
        public unsafe void CopyTo(DBObject[] arr, int index)
        {
            GetImpObj();
            for (int i = 0; i < Count; i++)
            {
                DBObject obj = this[i];
                arr[i+index] = obj;
            }
        }

        public virtual IEnumerator GetEnumerator()
        {
            return new DBObjectEnumerator(this);
        }
        unsafe void ICollection.CopyTo(System.Array array, int index)
        {
            GetImpObj();
            for (int i = 0; i < Count; i++)
            {
                // SetValue needs an element type that accepts DBObject, otherwise it throws
                // InvalidCastException and the elements already written stay.
                array.SetValue(this[i], i + index);
            }
            GC.KeepAlive(this);
        }
        int IList.Add(object value)
        {
            // The as cast yields null both for a null argument and for a non-DBObject, so both
            // cases end in ArgumentException.
            DBObject val = value as DBObject;
            if (val != null)
            {
                return Add(val);
            }
            else
            {
                throw new ArgumentException();
            }
        }
        [return :MarshalAs(UnmanagedType.U1)]
        bool IList.Contains(object value)
        {
            DBObject val = value as DBObject;
            if (val != null)
            {
                return Contains(val);
            }
            else
            {
                throw new ArgumentException();
            }
        }
        int IList.IndexOf(object value)
        {
            DBObject val = value as DBObject;
            if (val != null)
            {
                return IndexOf(val);
            }
            else
            {
                throw new ArgumentException();
            }
        }
        void IList.Insert(int index, object value)
        {
            DBObject val = value as DBObject;
            if (val != null)
            {
                Insert(index, val);
            }
            else
            {
                throw new ArgumentException();
            }
        }
        void IList.Remove(object value)
        {
            DBObject val = value as DBObject;
            if (val != null)
            {
                Remove(val);
            }
            else
            {
                throw new ArgumentException();
            }
        }
        object IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                DBObject val = value as DBObject;
                if (val != null)
                {
                    this[index] = val;
                }
                else
                {
                    throw new ArgumentException();
                }
            }
        }
        bool IList.IsFixedSize
        {
            [return :MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }
        bool IList.IsReadOnly
        {
            [return :MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }
        bool ICollection.IsSynchronized
        {
            [return :MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }
        object ICollection.SyncRoot
        {
            get
            {
                // Returns the collection itself; because IsSynchronized is false, callers that
                // share it must lock on this object themselves.
                return this;
            }
        }

        private DBObject GetWrapper(int index)
        {
            DBObject ret;
            // An index at or past the end of the cache means no wrapper was stored there, so null
            // is returned; for example, with two cached entries, index 5 gives null.
            if (m_wrappers.Count <= index)
            {
                ret = null;
            }
            else
            {
                ret = m_wrappers[index];
            }
            GC.KeepAlive(this);
            return ret;   
        }

        private void InsertWrapper(int index, DBObject value)
        {
            // Pads with nulls until the cache reaches index, so Insert can place value exactly
            // there; for example, Count 1 and index 3 add two nulls, and the insert then makes
            // Count 4.
            if (index > m_wrappers.Count)
            {
                do
                {
                    m_wrappers.Add (null);
                } while(index > m_wrappers.Count);
            }
            m_wrappers.Insert(index, value);
            GC.KeepAlive(this);
        }

        private void SetWrapper(int index, DBObject value) 
        {
            // Pads until index is a valid slot, then overwrites it; for example, Count 1 and index
            // 3 add three nulls so that slot 3 exists, leaving Count 4.
            if (index >= m_wrappers.Count)
            {
                do
                {
                    m_wrappers.Add (null);
                } while (index >= m_wrappers.Count);
            }
            m_wrappers[index] = value;
            GC.KeepAlive(this);
        }
    }
}
