/*
 * Wraps a native underlay host protocol extension; its constructor always passes autoDelete as
 * true, so this wrapper owns the native object.
 */
using System;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices;

[Wrapper("OdDbUnderlayHostPE")]
public class UnderlayHost : RXObject 
{
  internal unsafe OdDbUnderlayHostPE* GetImpObj()
  {
      IntPtr unmanagedObject = this.UnmanagedObject;
      void* p = (void*) unmanagedObject;
      GC.KeepAlive(this);
      return (OdDbUnderlayHostPE*) p;
  }

  internal UnderlayHost(IntPtr pHost)
      : base(pHost, true)
      {}
}
