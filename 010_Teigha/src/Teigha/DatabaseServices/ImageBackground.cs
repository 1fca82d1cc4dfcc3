/*
 * Image variant of the Background wrapper. It hands the unmanaged pointer and ownership flag
 * unchanged to the base constructor and adds a retyped pointer accessor.
 */
namespace Teigha.DatabaseServices
{
  using System ;
  using Teigha.Runtime ;
  using Teigha.Geometry ;

  [WrapperAttribute("AcDbImageBackground")]
    public class ImageBackground : Background
    {
      internal unsafe new OdDbImageBackground* GetImpObj() {
        void *ret = UnmanagedObject.ToPointer();
          GC.KeepAlive(this);
          return (OdDbImageBackground*)ret;
      }
  
      protected internal ImageBackground(IntPtr unmanagedPointer, bool autoDelete) : 
        base(unmanagedPointer, autoDelete) {
      }
    }

}
