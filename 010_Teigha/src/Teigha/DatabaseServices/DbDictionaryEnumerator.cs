using System;
using System.Collections;
using Teigha.Runtime;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Teigha.DatabaseServices
{
  [Serializable]
  public struct DBDictionaryEntry
  {
    /// <summary>
    /// Identifies the particular entry.
    /// </summary>
    /// 
    public string m_key;
    /// <summary>
    /// Stores the associated value.
    /// </summary>
    public ObjectId m_value;

    public DBDictionaryEntry(string key, ObjectId value)
    {
      this.m_key = key;
      this.m_value = value;
    }

    public static explicit operator DictionaryEntry(DBDictionaryEntry entry)
    {
      DictionaryEntry dictionaryEntry;
      ObjectId objectId = entry.m_value;
      dictionaryEntry = new DictionaryEntry((object) entry.m_key, (object) objectId);
      return dictionaryEntry;
    }

    public static explicit operator DBDictionaryEntry(DictionaryEntry entry)
    {
      DBDictionaryEntry dictionaryEntry;
      string str = (string) entry.Key;
      ObjectId objectId = (ObjectId) entry.Value;
      dictionaryEntry.m_key = str;
      dictionaryEntry.m_value = objectId;
      return dictionaryEntry;
    }

    public string ToString(IFormatProvider provider)
    {
      return string.Format(provider, "({0},{1})", (object) this.m_key, (object) this.m_value);
    }

    public override string ToString() => this.ToString((IFormatProvider) null);

    public string Key
    {
      get
      {
        return this.m_key;
      }
      set
      {
        this.m_key = value;
      }
    }

    public ObjectId Value
    {
      get
      {
        return this.m_value;
      }
      set
      {
        this.m_value = value;
      }
    }
  }

  /// <summary>
  /// Allows the iteration of entries in an DBDictionary instance.
  /// </summary>
  [Wrapper("OdDbDictionaryIterator")]
  public partial class DbDictionaryEnumerator : RXObject, IDictionaryEnumerator
  {
    private bool m_bBeforeFirst;
    private bool m_bSkipDeleted;

    internal unsafe OdDbDictionaryIterator* GetImpObj()
    {
      IntPtr ptr1 = this.UnmanagedObject;
      void* pointer = ptr1.ToPointer();
      GC.KeepAlive((object) this);
      return (OdDbDictionaryIterator*) pointer;
    }

    internal DbDictionaryEnumerator(IntPtr unmanagedPointer, bool autoDelete, bool skipDeleted)
      : base(unmanagedPointer, autoDelete)
    {
      bool success = false;
      try
      {
        this.m_bBeforeFirst = true;
        this.m_bSkipDeleted = skipDeleted;
        success = true;
      }
      finally
      {
        if (!success)
          this.Dispose(true);
      }
    }

    /// <summary>
    /// Sets the enumerator to its initial postition, meaning the enumerator
    /// is positioned before the first entry in the dictionary.
    /// </summary>
    ///
    /// <remarks>
    /// <para>
    /// Performing this function will throw an InvalidOperationException.
    /// This exception is thrown as the initial state of the dictionary cannot be reset
    /// during the lifetime of the database currently.
    /// </para>
    /// </remarks>
    public virtual void Reset() => throw new InvalidOperationException();

    /// <summary>
    /// Gets the entry at the current position of the enumerator.
    /// </summary>
    ///
    /// <returns>
    /// A DBDictionaryEntry containing the entry at the current position of
    /// the enumerator.
    /// </returns>
    ///
    /// <remarks>
    /// <para>
    ///The Entry returns a DBDictionaryEntry which is a structure having
    ///two public feilds 'm_key' and 'm_value' which denote the key and
    ///object content present at the entry of a dictionary. This is similar
    ///to.NET's DictionaryEntry structure.
    /// </para>
    /// </remarks>
    public DBDictionaryEntry Current
    {
      get
      {
        DBDictionaryEntry dictionaryEntry;
        ObjectId objectId = this.Value;
        dictionaryEntry.m_key = this.Key;
        dictionaryEntry.m_value = objectId;
        DBDictionaryEntry current = dictionaryEntry;
        GC.KeepAlive((object) this);
        return current;
      }
    }

    public DBDictionaryEntry Entry => this.Current;

    DictionaryEntry IDictionaryEnumerator.Entry
    {
      get
      {
        DictionaryEntry entry = (DictionaryEntry) this.Entry;
        GC.KeepAlive((object) this);
        return entry;
      }
    }

    object IDictionaryEnumerator.Key => this.Key;

    object IDictionaryEnumerator.Value => this.Value;

    object IEnumerator.Current => (object) this.Current;
  }
}
