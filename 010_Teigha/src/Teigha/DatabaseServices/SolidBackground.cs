/*
 * Solid variant of the Background wrapper that keeps no state of its own and only retypes the
 * unmanaged handle held by the base.
 */
namespace Teigha.DatabaseServices
{
  using System ;
  using Teigha.Runtime ;
  using Teigha.Geometry ;

  [WrapperAttribute("AcDbSolidBackground")]
    public class SolidBackground : Background
    {
      internal unsafe new OdDbSolidBackground* GetImpObj() {
        void *ret = UnmanagedObject.ToPointer();
          GC.KeepAlive(this);
          return (OdDbSolidBackground*)ret;
      }
  
      protected internal SolidBackground(IntPtr unmanagedPointer, bool autoDelete) : 
        base(unmanagedPointer, autoDelete) {
      }
    }

}
