/*
 * The native half of DBDictionary: looking up, adding and removing named entries and walking
 * them with a DbDictionaryEnumerator, each through a Module1 call on the native dictionary.
 */
using System;
using System.Collections;

namespace Teigha.DatabaseServices
{
  public partial class DBDictionary
  {
    public unsafe ObjectId GetAt(string entryName)
    {
      ObjectId ret = Module1.DbDictionaryGetAt(GetImpObj(), entryName);
      GC.KeepAlive(this);
      if (ret.IsNull)
        throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.KeyNotFound);
      return ret;
    }

    public unsafe ObjectId SetAt(string searchKey, DBObject newValue)
    {
      ObjectId ret = Module1.DbDictionarySetAt(GetImpObj(), searchKey, newValue.GetImpObj());
      GC.KeepAlive(this);
      GC.KeepAlive(newValue);
      return ret;
    }

    public unsafe bool Contains(string entryName)
    {
      bool ret = !Module1.DbDictionaryGetAt(GetImpObj(), entryName).IsNull;
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe ObjectId Remove(string entryName)
    {
      ObjectId ret = Module1.DbDictionaryRemove(GetImpObj(), entryName);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe DbDictionaryEnumerator GetEnumerator()
    {
      DbDictionaryEnumerator ret = new DbDictionaryEnumerator(new IntPtr(Module1.DbDictionaryNewIterator(GetImpObj())), true, m_bSkipDeleted);
      GC.KeepAlive(this);
      return ret;
    }

    protected virtual void ICollection_CopyTo(Array array, int index)
    {
      ((ICollection)this).CopyTo(array, index);
    }
  }
}
