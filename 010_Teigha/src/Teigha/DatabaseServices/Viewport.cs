/*
 * Entity wrapper for a viewport. Its constructor forwards the pointer and ownership flag to
 * Entity, and its accessor retypes the unmanaged handle.
 */
namespace Teigha.DatabaseServices
{
  using Teigha.Runtime;
  using Teigha.Colors ;
  using Teigha.GraphicsInterface ;
  using Teigha.Geometry;
  using System ;
  using System.ComponentModel ;
  
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.Viewport>))]
  [WrapperAttribute("AcDbViewport")]
  public partial class Viewport : Entity
    {
      /// <summary>
      /// Calling KeepAlive after reading the pointer stops the wrapper from being collected before
      /// the read finishes.
      /// </summary>
      internal unsafe new OdDbViewport* GetImpObj() {
        void *ret = UnmanagedObject.ToPointer(); 
          GC.KeepAlive(this); 
          return (OdDbViewport*)ret;
      }
  
      protected internal Viewport(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete){
      }
    }

}
