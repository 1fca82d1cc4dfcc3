/*
 * Wraps native underlay definitions as an abstract DBObject with DWF and DGN subclasses. The DGN
 * class declares its own typed pointer accessor, while DwfDefinition does not, so calls on it
 * resolve to the base accessor.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices;

[Wrapper("AcDbUnderlayDefinition")]
public abstract partial class UnderlayDefinition : DBObject 
{
  internal unsafe OdDbUnderlayDefinition* GetImpObj()
  {
      IntPtr unmanagedObject = this.UnmanagedObject;
      void* p = (void*) unmanagedObject;
      GC.KeepAlive(this);
      return (OdDbUnderlayDefinition*) p;
  }

  protected internal UnderlayDefinition(IntPtr unmanagedObjPtr, bool autoDelete) :
    base(unmanagedObjPtr, autoDelete)
    {}
}

/// <summary>
/// Only forwards its constructor and uses the base UnderlayDefinition pointer type.
/// </summary>
[Wrapper("AcDbDwfDefinition")]
public class DwfDefinition : UnderlayDefinition
 {
  protected internal DwfDefinition(IntPtr unmanagedObjPtr, bool autoDelete) :
    base(unmanagedObjPtr, autoDelete)
    {}
}

[Wrapper("AcDbDgnDefinition")]
public class DgnDefinition : UnderlayDefinition 
{
  internal unsafe OdDbDgnDefinition* GetImpObj()
  {
      IntPtr unmanagedObject = this.UnmanagedObject;
      void* p = (void*) unmanagedObject;
      GC.KeepAlive(this);
      return (OdDbDgnDefinition*) p;
  }

  protected internal DgnDefinition(IntPtr unmanagedObjPtr, bool autoDelete) :
    base(unmanagedObjPtr, autoDelete)
    {}
}
