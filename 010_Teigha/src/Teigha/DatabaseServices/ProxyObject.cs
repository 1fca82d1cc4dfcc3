/*
 * Managed wrapper for a proxy database object, adding only an accessor that views the shared
 * handle as its native type.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [WrapperAttribute("AcDbProxyObject")]
  public class ProxyObject : DBObject
  {

    internal unsafe new OdDbProxyObject* GetImpObj() {
      void *ret = UnmanagedObject.ToPointer(); GC.KeepAlive(this); return (OdDbProxyObject*)ret;
    }

    protected internal ProxyObject(IntPtr unmanagedPointer, bool autoDelete) : 
        base(unmanagedPointer, autoDelete) {
    }
  }
}
