/*
 * The database half of DBObject: its id, owner, database and handle, the open state, extended
 * data, erasing, fields and transient reactors. Each forwards to the native object through a
 * Module1 call.
 */
using System;
using System.Collections.Generic;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public abstract partial class DBObject
  {
    public unsafe ObjectId Id
    {
      get
      {
        ObjectId ret = Module1.DbObjectObjectId(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public ObjectId ObjectId
    {
      get { return Id; }
    }

    public unsafe Database Database
    {
      get
      {
        OdDbDatabase* db = Module1.DbObjectDatabase(GetImpObj());
        GC.KeepAlive(this);
        return db == null ? null : new Database(new IntPtr(db), false);
      }
    }

    public Handle Handle
    {
      get { return Id.Handle; }
    }

    public unsafe bool IsWriteEnabled
    {
      get
      {
        bool ret = Module1.DbObjectIsWriteEnabled(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe bool IsErased
    {
      get
      {
        bool ret = Module1.DbObjectIsErased(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe void UpgradeOpen()
    {
      Module1.DbObjectUpgradeOpen(GetImpObj());
      GC.KeepAlive(this);
    }

    public unsafe void Erase()
    {
      Module1.DbObjectErase(GetImpObj(), true);
      GC.KeepAlive(this);
    }

    public unsafe ResultBuffer XData
    {
      get
      {
        OdResBuf* rb = Module1.DbObjectXData(GetImpObj(), null);
        GC.KeepAlive(this);
        return rb == null ? null : new ResultBuffer(new IntPtr(rb), true);
      }
      set
      {
        Module1.DbObjectSetXData(GetImpObj(), value == null ? null : value.GetImpObj());
        GC.KeepAlive(this);
        GC.KeepAlive(value);
      }
    }

    public unsafe ObjectId GetField(string propertyName)
    {
      ObjectId ret = Module1.DbObjectGetField(GetImpObj(), propertyName);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe ObjectId RemoveField(string propertyName)
    {
      ObjectId ret = Module1.DbObjectRemoveField(GetImpObj(), propertyName);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe ObjectId SetField(string propertyName, Field field)
    {
      ObjectId ret = Module1.DbObjectSetField(GetImpObj(), propertyName, field.UnmanagedObject);
      GC.KeepAlive(this);
      GC.KeepAlive(field);
      return ret;
    }

    public unsafe List<RXObject> GetTransientReactors()
    {
      List<RXObject> ret = new List<RXObject>();
      foreach (IntPtr reactor in Module1.DbObjectTransientReactors(GetImpObj()))
        ret.Add(RXObject.Create(reactor, false));
      GC.KeepAlive(this);
      return ret;
    }
  }
}
