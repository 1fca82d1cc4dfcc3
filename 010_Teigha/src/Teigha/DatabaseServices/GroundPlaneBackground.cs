/*
 * Ground-plane variant of the Background wrapper. Construction only passes the unmanaged pointer
 * and the ownership flag to the base, and the accessor reinterprets that pointer as a ground-plane
 * background.
 */
namespace Teigha.DatabaseServices
{
  using System ;
  using Teigha.Runtime ;
  using Teigha.Geometry ;

  [WrapperAttribute("AcDbGroundPlaneBackground")]
    public class GroundPlaneBackground : Background
    {
      internal unsafe new OdDbGroundPlaneBackground* GetImpObj() {
        void *ret = UnmanagedObject.ToPointer();
          GC.KeepAlive(this);
          return (OdDbGroundPlaneBackground*)ret;
      }
  
      protected internal GroundPlaneBackground(IntPtr unmanagedPointer, bool autoDelete) : 
        base(unmanagedPointer, autoDelete) {
      }
    }

}
