using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices;


[Wrapper("OdDbUnderlayItem")]
public class UnderlayItem : DisposableWrapper 
{
  internal unsafe OdDbUnderlayItem* GetImpObj()
  {
    IntPtr unmanagedObject = this.UnmanagedObject;
    void* p = (void*) unmanagedObject;
    GC.KeepAlive(this);
    return (OdDbUnderlayItem*) p;
  }
}

[Wrapper("OdDbDgnUnderlayItem")]
public class DgnUnderlayItem : UnderlayItem 
{
  internal unsafe OdDbDgnUnderlayItem* GetImpObj()
  {
      IntPtr unmanagedObject = this.UnmanagedObject;
      void* p = (void*) unmanagedObject;
      GC.KeepAlive(this);
      return (OdDbDgnUnderlayItem*) p;
  }
  
  internal DgnUnderlayItem(IntPtr pImpObj, bool autoDelete) :
    base(pImpObj, autoDelete)
    {}

}
