using System;
using System.Collections;
using System.Collections.Specialized;
using Teigha.Runtime;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Represents a table of persistent objects identified by strings.
  /// </summary>
  /// 
  /// <remarks>
  /// <para>
  /// The DBDictionary interface is fairly straightforward. Few functions
  /// are unique to the dictionary class. The user may add ObjectId values
  /// with the SetAt() function and remove them with the Remove() function.
  /// Items may also be accessed using subscripts.
  /// </para>
  /// </remarks>
  [Wrapper("AcDbDictionary")]
  public partial class DBDictionary : DBObject, IDictionary
  {
    private bool m_bSkipDeleted;

    internal unsafe OdDbDictionary* GetImpObj()
    {
      IntPtr ptr1 = this.UnmanagedObject;
      void* pointer = ptr1.ToPointer();
      GC.KeepAlive((object) this);
      return (OdDbDictionary*) pointer;
    }

    protected internal DBDictionary(IntPtr obj, bool autoDelete)
      : base(obj, autoDelete)
    {
      bool success = false;
      try
      {
        this.m_bSkipDeleted = true;
        success = true;
      }
      finally
      {
        if (!success)
          this.Dispose(true);
      }
    }

    public void CopyTo(DBDictionaryEntry[] copy, int index) => this.ICollection_CopyTo((Array) copy, index);

    /// <summary>
    /// Returns a copy of the DBDictionary with the SkipDeleted property set to false. 
    /// </summary>
    /// 
    /// <remarks>
    /// <para>
    /// By default, enumeration skips erased entries. Enumerating the returned
    /// copy will include erased entries.
    /// </para>
    /// </remarks>
    public DBDictionary IncludingErased
    {
      get
      {
        DBDictionary dbDictionary = this.Copy();
        dbDictionary.m_bSkipDeleted = false;
        return dbDictionary;
      }
    }

    public object this[string key]
    {
      get
      {
        return this.GetAt(key);
      }
      set
      {
        this.SetAt(key, (DBObject) value);
      }
    }

    /// <summary>
    /// Returns false. 
    /// </summary>
    protected bool IsFixedSize => false;

    /// <summary>
    /// Returns false. 
    /// </summary>
    protected bool IsReadOnly => false;

    protected bool IsSynchronized => false;

    protected object SyncRoot => this;

    protected ICollection Keys
    {
      get
      {
        StringCollection stringCollection = new StringCollection();
        DbDictionaryEnumerator enumerator = this.GetEnumerator();
        if (enumerator.MoveNext())
        {
          do
          {
            stringCollection.Add(enumerator.Key);
          }
          while (enumerator.MoveNext());
        }
        GC.KeepAlive((object) this);
        return (ICollection) stringCollection;
      }
    }

    protected ICollection Values
    {
      get
      {
        DbDictionaryEnumerator enumerator = this.GetEnumerator();
        ArrayList arrayList = new ArrayList();
        if (enumerator.MoveNext())
        {
          do
          {
            ObjectId objectId = enumerator.Value;
            arrayList.Add((object) objectId);
          }
          while (enumerator.MoveNext());
        }
        GC.KeepAlive((object) this);
        return (ICollection) arrayList;
      }
    }

    protected internal bool SkipDeleted => this.m_bSkipDeleted;

    /// <summary>   
    /// This method returns a copy of the dictionary wrapper that keeps
    /// its SkipDeleted setting.
    /// </summary>
    /// <returns>DBDicitionary</returns>
    protected virtual unsafe DBDictionary Copy()
    {
      IntPtr num = new IntPtr((void*) this.GetImpObj());
      DBDictionary dbDictionary = (DBDictionary) RXObject.Create(num, true);
      dbDictionary.m_bSkipDeleted = this.m_bSkipDeleted;
      return dbDictionary;
    }

    IEnumerator IEnumerable.GetEnumerator() => (IEnumerator) this.GetEnumerator();

    void ICollection.CopyTo(Array arr, int index)
    {
      DbDictionaryEnumerator enumerator = this.GetEnumerator();
      if (enumerator.MoveNext())
      {
        while (index < arr.Length)
        {
          DBDictionaryEntry entry = enumerator.Entry;
          arr.SetValue((object) entry, index);
          ++index;
          if (!enumerator.MoveNext())
            break;
        }
      }
      GC.KeepAlive((object) this);
    }

    bool ICollection.IsSynchronized => this.IsSynchronized;

    object ICollection.SyncRoot => this.SyncRoot;

    protected virtual void IDictionary_Add(object key, object value)
    {
      this.SetAt((string) key, (DBObject) value);
    }

    void IDictionary.Add(object key, object value) => this.IDictionary_Add(key, value);

    protected virtual void IDictionary_Clear() => throw new NotSupportedException();

    void IDictionary.Clear() => this.IDictionary_Clear();

    protected virtual bool IDictionary_Contains(object key)
    {
      return this.Contains((string) key);
    }

    bool IDictionary.Contains(object key) => this.IDictionary_Contains(key);

    bool IDictionary.IsFixedSize => this.IsFixedSize;

    bool IDictionary.IsReadOnly => this.IsReadOnly;

    object IDictionary.this[object key]
    {
      get
      {
        return this[(string) key];
      }
      set
      {
        this[(string) key] = value;
      }
    }

    ICollection IDictionary.Keys => this.Keys;

    ICollection IDictionary.Values => this.Values;

    protected virtual IDictionaryEnumerator IDictionary_GetEnumerator()
    {
      return (IDictionaryEnumerator) this.GetEnumerator();
    }

    IDictionaryEnumerator IDictionary.GetEnumerator() => this.IDictionary_GetEnumerator();

    protected virtual void IDictionary_Remove(object key)
    {
      this.Remove((string) key);
    }

    void IDictionary.Remove(object key) => this.IDictionary_Remove(key);
  }
}
