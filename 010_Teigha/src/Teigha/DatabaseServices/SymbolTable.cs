/*
 * Base classes of the symbol tables (blocks, layers, linetypes, ...) and their records, and the
 * enumerator that walks a table's record ids. Each member forwards to the native table through a
 * Module1 call.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbSymbolTable")]
  public abstract class SymbolTable : DBObject, IEnumerable
  {
    protected internal SymbolTable(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe new OdDbSymbolTable* GetImpObj()
    {
      void* ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbSymbolTable*)ret;
    }

    /// <summary>
    /// A second wrapper around the same native table; derived tables copy their own options onto it.
    /// </summary>
    private protected virtual SymbolTable Copy()
    {
      SymbolTable ret = (SymbolTable)DisposableWrapper.Create(GetType(), UnmanagedObject, false);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe ObjectId this[string key]
    {
      get
      {
        ObjectId ret = Module1.DbSymbolTableGetAt(GetImpObj(), key);
        GC.KeepAlive(this);
        if (ret.IsNull)
          throw new Teigha.Runtime.Exception(ErrorStatus.KeyNotFound, key);
        return ret;
      }
    }

    public unsafe bool Has(string key)
    {
      bool ret = !Module1.DbSymbolTableGetAt(GetImpObj(), key).IsNull;
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe ObjectId Add(SymbolTableRecord value)
    {
      ObjectId ret = Module1.DbSymbolTableAdd(GetImpObj(), value.GetImpObj());
      GC.KeepAlive(this);
      GC.KeepAlive(value);
      return ret;
    }

    public unsafe IEnumerator GetEnumerator()
    {
      SymbolTableEnumerator ret = new SymbolTableEnumerator(new IntPtr(Module1.DbSymbolTableNewIterator(GetImpObj())), true, true);
      GC.KeepAlive(this);
      return ret;
    }
  }

  [Wrapper("AcDbSymbolTableRecord")]
  public abstract class SymbolTableRecord : DBObject
  {
    protected internal SymbolTableRecord(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe new OdDbSymbolTableRecord* GetImpObj()
    {
      void* ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbSymbolTableRecord*)ret;
    }

    public unsafe string Name
    {
      get
      {
        string ret = Module1.DbSymbolTableRecordName(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbSymbolTableRecordSetName(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
  }

  [Wrapper("OdDbSymbolTableIterator")]
  internal class SymbolTableEnumerator : RXObject, IEnumerator
  {
    private bool m_skipDeleted;
    private bool m_beforeFirst = true;

    public SymbolTableEnumerator(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete, [MarshalAs(UnmanagedType.U1)] bool skipDeleted)
      : base(unmanagedPointer, autoDelete)
    {
      m_skipDeleted = skipDeleted;
    }

    internal unsafe new OdDbSymbolTableIterator* GetImpObj()
    {
      void* ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbSymbolTableIterator*)ret;
    }

    public unsafe ObjectId Current
    {
      get
      {
        ObjectId ret = Module1.DbSymbolTableIteratorGetRecordId(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    object IEnumerator.Current
    {
      get { return Current; }
    }

    public unsafe bool MoveNext()
    {
      if (m_beforeFirst)
      {
        m_beforeFirst = false;
        Module1.DbSymbolTableIteratorStart(GetImpObj(), m_skipDeleted);
      }
      else
      {
        Module1.DbSymbolTableIteratorStep(GetImpObj(), m_skipDeleted);
      }
      bool ret = !Module1.DbSymbolTableIteratorDone(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }

    public void Reset()
    {
      m_beforeFirst = true;
    }
  }

  [Wrapper("AcDbBlockTable")]
  public sealed class BlockTable : SymbolTable
  {
    internal BlockTable(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
