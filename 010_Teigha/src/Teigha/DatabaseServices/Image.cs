/*
 * Wraps two types, each of which adds only a typed pointer accessor: an image entity that raster
 * images derive from, and a raster image definition held as a DBObject.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using Teigha.Runtime;
  using Teigha.Colors ;
  using Teigha.GraphicsInterface ;
  using Teigha.Geometry;

    [WrapperAttribute("AcDbImage")]
    public class Image : Entity
    {
      /// <summary>
      /// This hides the Entity accessor rather than overriding it, so the pointer type returned
      /// depends on the static type of the reference used.
      /// </summary>
      internal unsafe new OdDbImage* GetImpObj() {
        void *ret = UnmanagedObject.ToPointer(); 
          GC.KeepAlive(this); 
          return (OdDbImage*)ret;
      }
  
      protected internal Image(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete){
      }
    }
    
    [WrapperAttribute("AcDbRasterImageDef")]
  public class RasterImageDef : DBObject {
    
    internal unsafe new OdDbRasterImageDef* GetImpObj() {
      void* ret = UnmanagedObject.ToPointer(); GC.KeepAlive(this); return (OdDbRasterImageDef*)ret;
    }
    
    protected internal RasterImageDef(IntPtr unmanagedPointer, bool autoDelete) : 
        base(unmanagedPointer, autoDelete) {
    }
  }

}
