/*
 * Wraps a transaction and opens database objects through it. Every GetObject overload ends in the
 * four-argument form, which first checks that this transaction is the manager's top transaction.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using Teigha.Runtime;
  using Teigha.Colors ;
  using Teigha.GraphicsInterface ;
  using Teigha.Geometry;
  
  [WrapperAttribute("OdTransaction")]
  public partial class Transaction : Teigha.Runtime.RXObject
  {
    internal unsafe new OdTransaction* GetImpObj() {
      void* ret = UnmanagedObject.ToPointer(); GC.KeepAlive(this); return (OdTransaction*)ret;
    }

    protected internal Transaction(IntPtr unmanagedPointer, bool autoDelete) :
      base(unmanagedPointer, autoDelete)
    {
      }

    public virtual DBObject GetObject(ObjectId id, OpenMode mode, bool openErased, bool forceOpenOnLockedLayer)
    {
      // Opening through any transaction other than the manager's current top one throws
      // InvalidOperationException.
      if (TransactionManager.TopTransaction != this)
        throw new InvalidOperationException();

      DBObject ret;
      {

        {
          // The ObjectId performs the open, given the mode, both flags and this transaction's
          // manager.
          ret = id.openObjectAndCheckLayer(mode, openErased, forceOpenOnLockedLayer, TransactionManager);
        }
      }
      GC.KeepAlive(this);
      return ret;
   }

    public virtual DBObject GetObject(ObjectId id, OpenMode mode, bool openErased)
    {
      // The shorter overloads default to not forcing an open on locked layers, and the shortest
      // also leaves erased objects out.
      return GetObject(id, mode, openErased, false);
    }

    public virtual DBObject GetObject(ObjectId id, OpenMode mode)
    {
      return GetObject(id, mode, false, false);
    }

  }
}
