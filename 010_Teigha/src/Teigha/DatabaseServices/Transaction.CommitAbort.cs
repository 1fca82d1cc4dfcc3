/*
 * The commit/abort half of Transaction: a transaction belongs to one transaction manager, new
 * objects are handed to it with AddNewlyCreatedDBObject, and Commit or Abort ends it. Disposing
 * a transaction that was neither committed nor aborted aborts it.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  public partial class Transaction
  {
    private TransactionManager m_transactionManager;

    internal Transaction(IntPtr unmanagedPointer, TransactionManager transactionManager)
      : base(unmanagedPointer, true)
    {
      m_transactionManager = transactionManager;
    }

    public virtual TransactionManager TransactionManager
    {
      get { return m_transactionManager; }
    }

    public virtual unsafe void AddNewlyCreatedDBObject(DBObject obj, [MarshalAs(UnmanagedType.U1)] bool add)
    {
      Module1.DbTransactionAddNewlyCreatedDBObject(GetImpObj(), obj.GetImpObj(), add);
      GC.KeepAlive(this);
      GC.KeepAlive(obj);
    }

    public virtual unsafe void Commit()
    {
      Module1.DbTransactionCommit(GetImpObj());
      m_transactionManager?.EndTransaction(this);
      GC.KeepAlive(this);
    }

    public virtual unsafe void Abort()
    {
      Module1.DbTransactionAbort(GetImpObj());
      m_transactionManager?.EndTransaction(this);
      GC.KeepAlive(this);
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing && m_transactionManager != null && m_transactionManager.IsActive(this))
        Abort();
      base.Dispose(disposing);
    }

  }

  public partial class TransactionManager
  {
    private readonly System.Collections.Generic.List<Transaction> m_transactions = new System.Collections.Generic.List<Transaction>();

    public virtual unsafe Transaction StartTransaction()
    {
      Transaction tr = new Transaction(new IntPtr(Module1.DbTransactionManagerStartTransaction(GetImpObj())), this);
      m_transactions.Add(tr);
      GC.KeepAlive(this);
      return tr;
    }

    public virtual Transaction TopTransaction
    {
      get { return m_transactions.Count == 0 ? null : m_transactions[m_transactions.Count - 1]; }
    }

    public virtual unsafe DBObject GetObject(ObjectId id, OpenMode mode, [MarshalAs(UnmanagedType.U1)] bool openErased, [MarshalAs(UnmanagedType.U1)] bool forceOpenOnLockedLayer)
    {
      Transaction top = TopTransaction;
      if (top == null)
        throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NoActiveTransactions, "GetObject");
      return top.GetObject(id, mode, openErased, forceOpenOnLockedLayer);
    }

    public virtual void AddNewlyCreatedDBObject(DBObject obj, [MarshalAs(UnmanagedType.U1)] bool add)
    {
      Transaction top = TopTransaction;
      if (top == null)
        throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NoActiveTransactions, "AddNewlyCreatedDBObject");
      top.AddNewlyCreatedDBObject(obj, add);
    }

    internal bool IsActive(Transaction tr)
    {
      return m_transactions.Contains(tr);
    }

    internal void EndTransaction(Transaction tr)
    {
      m_transactions.Remove(tr);
    }
  }
}
