using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <remarks>
  /// Provides functions to create, start and end/commit Transactions which are used to speed up multiple database
  /// operations.  During a transaction most locking and searching of the database is suspended, providing
  /// performance improvements.  The TransactionManager is internal and created and cleaned up when a Database
  /// is created.
  /// </remarks>
  /// <seealso cref="Teigha.DatabaseServices.Transaction"/>
  [Wrapper("OdDbTransactionManager")]
  public partial class TransactionManager : RXObject
  {
    internal unsafe OdDbTransactionManager* GetImpObj()
    {
      IntPtr unmngd = this.UnmanagedObject;

      void* pRet = (void*)unmngd;

      GC.KeepAlive(this);

      return (OdDbTransactionManager*)pRet;
    }

    internal static unsafe void SetTransactionManager(OdDbDatabase* db, TransactionManager tm)
    {
      lock (lockForDictionary)
      {
        IntPtr iDB = new IntPtr(db);
        databaseTransactionManagerDictionary.Add(iDB, tm);
      }
    }

    internal static unsafe void RemoveTransactionManager(OdDbDatabase* db)
    {
      lock (lockForDictionary)
      {
        IntPtr iDB = new IntPtr(db);
        databaseTransactionManagerDictionary.Remove(iDB);
      }
    }

    //Dictionary identifes transaction managers by database pointers
    internal static Dictionary<IntPtr, TransactionManager> databaseTransactionManagerDictionary = new Dictionary<IntPtr, TransactionManager>();
    internal static object lockForDictionary = new object();

    internal static unsafe TransactionManager GetTransactionManager(OdDbDatabase* db)
    {
      TransactionManager tm = null;
      lock (lockForDictionary)
      {
        IntPtr iDB = new IntPtr(db);

        if (databaseTransactionManagerDictionary.ContainsKey(iDB))
        {
          IntPtr value = new IntPtr(db);
          tm = databaseTransactionManagerDictionary[value];
        }
      }
      return tm;
    }

    protected internal TransactionManager(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Opens an object for reading and returns a pointer to this copy.
    /// </summary>
    /// <param name="id">
    /// Object id of object to open.
    /// </param>
    /// <param name="mode">
    /// Mode in which to open the object for.
    /// </param>
    /// <param name="openErased">
    /// Flag allowing opening of objects marked for erasure.
    /// </param>
    /// <returns>
    /// Returns the pointer to copy.
    /// </returns>
    public virtual DBObject GetObject(ObjectId id, OpenMode mode, [MarshalAs(UnmanagedType.U1)] bool openErased)
    {
      return GetObject(id, mode, openErased, false);
    }

    /// <summary>
    /// Opens an object for reading and returns a pointer to this copy.
    /// </summary>
    /// <param name="id">
    /// Object id of object to open.
    /// </param>
    /// <param name="mode">
    /// Mode in which to open the object for.
    /// </param>
    /// <returns>
    /// Returns the pointer to copy.
    /// </returns>
    public virtual DBObject GetObject(ObjectId id, OpenMode mode)
    {
      return GetObject(id, mode, false, false);
    }

    /// <summary>
    /// Creates and returns a new open/close transaction.
    /// </summary>
    /// <returns>
    /// Returns a new transaction.
    /// </returns>
    public virtual OpenCloseTransaction StartOpenCloseTransaction()
    {
      return new OpenCloseTransaction();
    }
  }
}
