/*
 * Subclass of BlockReference whose only addition is an accessor that reinterprets the shared
 * unmanaged handle as the MInsertBlock native type.
 */
namespace Teigha.DatabaseServices { 
  using System;
  using System.ComponentModel;
  using Teigha.Runtime;
  using Teigha.Geometry;
  using Teigha.Colors;
  using Teigha.GraphicsInterface;
  
  /// <summary>
  /// Registers the library's generic type description provider, so TypeDescriptor-based tools such
  /// as property grids describe this type through it.
  /// </summary>
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.MInsertBlock>))]
  [WrapperAttribute("AcDbMInsertBlock")]
  public class MInsertBlock : BlockReference {

    internal unsafe new OdDbMInsertBlock* GetImpObj() {
      void* ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbMInsertBlock*)ret;
    }

    protected internal MInsertBlock(IntPtr unmanagedObjPtr, bool autoDelete) :
      base(unmanagedObjPtr, autoDelete) {
    }
  }
}
