/*
 * Managed wrapper that ties a background database object to its unmanaged counterpart; the
 * gradient, ground-plane, image, sky and solid background wrappers extend it.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [WrapperAttribute("AcDbBackground")]
  public class Background : DBObject
  {
    
    internal unsafe new OdDbBackground* GetImpObj() {
      void* ret = UnmanagedObject.ToPointer(); GC.KeepAlive(this); return (OdDbBackground*)ret;
    }
    
    protected internal Background(IntPtr unmanagedPointer, bool autoDelete) : 
        base(unmanagedPointer, autoDelete) {
    }
  }
}
