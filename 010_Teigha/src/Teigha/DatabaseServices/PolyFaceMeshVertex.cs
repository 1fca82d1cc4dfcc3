/*
 * Vertex-derived wrapper for a polyface mesh vertex that only code inside the assembly can create.
 */
namespace Teigha.DatabaseServices { 
  using System;
  using System.ComponentModel;
  using Teigha.Runtime;
  using Teigha.Geometry;
  using Teigha.Colors;
  using Teigha.GraphicsInterface;
  
  /// <summary>
  /// Lets TypeDescriptor-based tools such as property grids describe this type through the
  /// library's generic provider.
  /// </summary>
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.PolyFaceMeshVertex>))]
  [WrapperAttribute("AcDbPolyFaceMeshVertex")]
  public class PolyFaceMeshVertex : Vertex {

      internal unsafe new OdDbPolyFaceMeshVertex* GetImpObj() {
      void* ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbPolyFaceMeshVertex*)ret;
    }

    internal PolyFaceMeshVertex(IntPtr unmanagedObjPtr, bool autoDelete) : 
      base(unmanagedObjPtr, autoDelete) {
    }
  }
}
