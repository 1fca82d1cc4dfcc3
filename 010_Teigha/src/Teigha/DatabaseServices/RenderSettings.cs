/*
 * Wraps a native render-settings object as a DBObject, exposing only its typed pointer and a
 * constructor that passes ownership through autoDelete.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices;

[Wrapper("AcDbRenderSettings")]
public class RenderSettings : DBObject {
  internal unsafe OdDbRenderSettings* GetImpObj()
  {
    IntPtr unmanagedObject = this.UnmanagedObject;
    void* p = (void*) unmanagedObject;
    GC.KeepAlive(this);
    return (OdDbRenderSettings*) p;
  }

  protected internal RenderSettings(IntPtr unmanagedPointer, bool autoDelete) :
    base(unmanagedPointer, autoDelete)
    {}
}
