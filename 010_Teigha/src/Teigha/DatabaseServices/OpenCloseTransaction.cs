using System;
using System.Runtime.InteropServices;

using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <remarks>
  /// <para>If any open objects are still entered when the transaction is disposed or committed, they
  /// will be closed, erased objects cannot be opened or edited.
  /// </para>
  /// <para>In contrast with regular transactions, open/close transactions do not hold
  /// restricted access to the database and are allowed to be created/disposed inside of other transactions.
  /// API functions and transactions that restrict access to the database can not be used inside an open/close transaction.
  /// </para>
  /// </remarks>
  /// <seealso cref="Teigha.DatabaseServices.Transaction"/>
  [Wrapper("OdTransaction")]
  public class OpenCloseTransaction : Transaction
  {
    internal unsafe OdMgOpenCloseTransaction* GetImpObj()
    {
      IntPtr unmngd = this.UnmanagedObject;

      void* pRet = (void*)unmngd;

      GC.KeepAlive(this);

      return (OdMgOpenCloseTransaction*)pRet;
    }

    public unsafe OpenCloseTransaction()
      : base(new IntPtr(Module1.DbOpenCloseTransactionNew()), true)
    {
    }

    /// <summary>
    /// Opens an object for this transaction in the specified mode, and returns a pointer to this copy.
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
    public override DBObject GetObject(ObjectId id, OpenMode mode, [MarshalAs(UnmanagedType.U1)] bool openErased)
    {
      return GetObject(id, mode, openErased, false);
    }

    /// <summary>
    /// Opens an object for this transaction in the specified mode, and returns a pointer to this copy.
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
    public override DBObject GetObject(ObjectId id, OpenMode mode)
    {
      return GetObject(id, mode, false, false);
    }

    /// <summary>
    /// TransactionManager is not supported for OpenCloseTransaction,
    /// always throws Teigha.Runtime.ErrorStatus.NotApplicable.
    /// </summary>
    public override TransactionManager TransactionManager
    {
      get
      {
        throw new Teigha.Runtime.Exception(ErrorStatus.NotApplicable);
      }
    }

  }
}
