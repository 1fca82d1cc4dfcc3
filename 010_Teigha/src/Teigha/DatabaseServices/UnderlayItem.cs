/*
 * Wraps native underlay items as disposable objects whose native side is released through
 * Module1.DeleteUnmanagedObject. DgnUnderlayItem adds only a pointer accessor typed for DGN items.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices;


[Wrapper("OdDbUnderlayItem")]
public class UnderlayItem : DisposableWrapper 
{
  protected override void DeleteUnmanagedObject()
  {
    Module1.DeleteUnmanagedObject(UnmanagedObject);
  }

  internal unsafe OdDbUnderlayItem* GetImpObj()
  {
    IntPtr unmanagedObject = this.UnmanagedObject;
    void* p = (void*) unmanagedObject;
    GC.KeepAlive(this);
    return (OdDbUnderlayItem*) p;
  }

  internal UnderlayItem(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
  {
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
  
  /// <summary>
  /// Inherits deletion from UnderlayItem, so disposal of a DGN item runs the same native release.
  /// </summary>
  internal DgnUnderlayItem(IntPtr pImpObj, bool autoDelete) :
    base(pImpObj, autoDelete)
    {}

}
