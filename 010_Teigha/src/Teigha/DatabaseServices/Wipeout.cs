/*
 * Wipeout wrapper derived from RasterImage; it inherits the image accessors and adds one typed for
 * its own native object.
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
  /// Registers a type description provider of its own instead of relying on the one RasterImage
  /// registers.
  /// </summary>
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.Wipeout>))]
  [WrapperAttribute("AcDbWipeout")]
  public class Wipeout : RasterImage
    {
      internal unsafe new OdDbWipeout* GetImpObj() {
        void *ret = UnmanagedObject.ToPointer(); 
          GC.KeepAlive(this); 
          return (OdDbWipeout*)ret;
      }
  
      protected internal Wipeout(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete){
      }
    }
}
