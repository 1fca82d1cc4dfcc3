/*
 * Wraps two types, each of which only forwards its constructor and retypes the unmanaged handle: a
 * raster image entity derived from Image, and a raster variables object derived from DBObject.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using Teigha.Runtime;
  using Teigha.Colors ;
  using Teigha.GraphicsInterface ;
  using Teigha.Geometry;
  using System.ComponentModel ;
    
  /// <summary>
  /// Lets property-grid style tools describe RasterImage through the library's generic
  /// TypeDescriptionProvider.
  /// </summary>
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.RasterImage>))]
  [WrapperAttribute("AcDbRasterImage")]
  public class RasterImage : Image
    {
      /// <summary>
      /// This hides the Image accessor; the address stays the same and only its static type
      /// changes.
      /// </summary>
      internal unsafe new OdDbRasterImage* GetImpObj() {
        void *ret = UnmanagedObject.ToPointer(); 
          GC.KeepAlive(this); 
          return (OdDbRasterImage*)ret;
      }
  
      protected internal RasterImage(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete){
      }
  }
  
  /// <summary>
  /// Unlike RasterImage, this type has no type description provider attached.
  /// </summary>
  [WrapperAttribute("AcDbRasterVariables")]
  public class RasterVariables : DBObject {
    
    internal unsafe new OdDbRasterVariables* GetImpObj() {
      void* ret = UnmanagedObject.ToPointer(); GC.KeepAlive(this); return (OdDbRasterVariables*)ret;
    }
    
    protected internal RasterVariables(IntPtr unmanagedPointer, bool autoDelete) : 
        base(unmanagedPointer, autoDelete) {
    }
  }
}
