/*
 * Sealed wrapper for an xrecord database object that only code inside the assembly can create, and
 * that retypes the DBObject handle for internal native calls.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [WrapperAttribute("AcDbXrecord")]
  public sealed class Xrecord : DBObject
    {
      internal Xrecord(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete){}
      
      internal unsafe new OdDbXrecord* GetImpObj() {
        void *ret = UnmanagedObject.ToPointer();
          GC.KeepAlive(this);
          return (OdDbXrecord*)ret;
      }
  }
}
