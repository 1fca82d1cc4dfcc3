/*
 * Wraps a native long-transaction work-set iterator for internal use only; GetImpObj hands back
 * its pointer typed for native calls and keeps the wrapper alive until the read is done.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbLongTransWorkSetIterator")]
  sealed internal class LongTransWorkSetIterator : RXObject
  {
    internal unsafe OdDbLongTransWorkSetIterator* GetImpObj()
    {
      IntPtr p = this.UnmanagedObject;
      void* _p = (void*)p;
      GC.KeepAlive(this);
      return (OdDbLongTransWorkSetIterator*)_p;
    }

    internal LongTransWorkSetIterator(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete) { }
  }
}
