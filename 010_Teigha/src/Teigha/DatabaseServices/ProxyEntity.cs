/*
 * Sealed entity wrapper for a proxy entity. It cannot be subclassed, and only code within the
 * assembly can create it from an unmanaged pointer.
 */
namespace Teigha.DatabaseServices { 
  using System;
  using System.ComponentModel;
  using Teigha.Runtime;
  using Teigha.Geometry;
  using Teigha.Colors;
  using Teigha.GraphicsInterface;

  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.ProxyEntity>))]
  [WrapperAttribute("AcDbProxyEntity")]
  public sealed class ProxyEntity : Entity {
    
    internal ProxyEntity(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) {
    }
    
    /// <summary>
    /// The pointer is read before KeepAlive, so the wrapper stays reachable until the cast
    /// completes.
    /// </summary>
    internal unsafe new OdDbProxyEntity* GetImpObj() {
        void *ret = UnmanagedObject.ToPointer();
        GC.KeepAlive(this);
        return (OdDbProxyEntity*)ret;
    }
  }
}
