/*
 * Internal sealed DBObject wrapper for a native long transaction, holding only the typed pointer
 * accessor and a constructor that passes ownership through autoDelete.
 */
using System;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices;

[Wrapper("AcDbLongTransaction")]
sealed internal class LongTransaction : DBObject
{
  internal unsafe OdDbLongTransaction* GetImpObj()
  {
    IntPtr p = this.UnmanagedObject;
    void* _p = (void*)p;
    GC.KeepAlive(this);
    return (OdDbLongTransaction*)_p;
  }

  internal LongTransaction(IntPtr unmanagedPointer, bool autoDelete)
    : base(unmanagedPointer, autoDelete) { }
}
