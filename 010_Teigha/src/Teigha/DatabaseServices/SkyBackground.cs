/*
 * Sky variant of the Background wrapper. Its accessor returns the base handle retyped as the
 * native sky background, and its constructor forwards both arguments unchanged.
 */
namespace Teigha.DatabaseServices
{
  using System ;
  using Teigha.Runtime ;
  using Teigha.Geometry ;

  [WrapperAttribute("AcDbSkyBackground")]
    public class SkyBackground : Background
    {
      internal unsafe new OdDbSkyBackground* GetImpObj() {
        void *ret = UnmanagedObject.ToPointer();
          GC.KeepAlive(this);
          return (OdDbSkyBackground*)ret;
      }
  
      protected internal SkyBackground(IntPtr unmanagedPointer, bool autoDelete) : 
        base(unmanagedPointer, autoDelete) {
      }
    }

}
