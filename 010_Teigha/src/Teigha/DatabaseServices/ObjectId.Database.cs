/*
 * The database half of ObjectId: opening the object it names (checking the layer lock through the
 * transaction manager), its runtime class, database, handle and state, read from the native id.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public partial struct ObjectId
  {
    public static ObjectId Null
    {
      get { return new ObjectId(IntPtr.Zero); }
    }

    public DBObject GetObject(OpenMode mode, [MarshalAs(UnmanagedType.U1)] bool openErased, [MarshalAs(UnmanagedType.U1)] bool forceOpenOnLockedLayer)
    {
      TransactionManager tm = Database.TransactionManager;
      return tm.GetObject(this, mode, openErased, forceOpenOnLockedLayer);
    }

    internal unsafe DBObject openObjectAndCheckLayer(OpenMode mode, [MarshalAs(UnmanagedType.U1)] bool openErased, [MarshalAs(UnmanagedType.U1)] bool forceOpenOnLockedLayer, TransactionManager tm)
    {
      OdDbObject* obj = Module1.DbObjectIdOpenObject(m_id, mode, openErased, forceOpenOnLockedLayer);
      return (DBObject)RXObject.Create(new IntPtr(obj), false);
    }

    public unsafe RXClass ObjectClass
    {
      get { return new RXClass(new IntPtr(Module1.DbObjectIdObjectClass(m_id)), false); }
    }

    public unsafe Database Database
    {
      get
      {
        OdDbDatabase* db = Module1.DbObjectIdDatabase(m_id);
        return db == null ? null : new Database(new IntPtr(db), false);
      }
    }

    public Handle Handle
    {
      get { return new Handle(Module1.DbObjectIdHandle(m_id)); }
    }

    public bool IsErased
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return Module1.DbObjectIdIsErased(m_id); }
    }

    public bool IsValid
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return !IsNull && Module1.DbObjectIdIsValid(m_id); }
    }
  }

  public partial struct Handle
  {
    public string ToString(IFormatProvider provider)
    {
      return m_Value.ToString("X", provider);
    }
  }
}
