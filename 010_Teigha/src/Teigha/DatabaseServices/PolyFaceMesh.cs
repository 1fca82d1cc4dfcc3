/*
 * Entity wrapper for a polyface mesh that implements IEnumerable. Its constructor is internal, so
 * instances come only from code inside the assembly, and its accessor retypes the unmanaged
 * handle.
 */
namespace Teigha.DatabaseServices { 
  using System;
  using System.ComponentModel;
  using Teigha.Runtime;
  using System.Collections;
  using Teigha.Geometry;
  using Teigha.Colors;
  using Teigha.GraphicsInterface;

  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.PolyFaceMesh>))]
  [WrapperAttribute("AcDbPolyFaceMesh")]
  public partial class PolyFaceMesh : Entity, IEnumerable {
    
    internal unsafe new OdDbPolyFaceMesh* GetImpObj() {
      void* ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this); 
      return (OdDbPolyFaceMesh*)ret;
    }
  
    internal PolyFaceMesh(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) {
    }
  }
}
