/*
 * Gradient variant of the Background wrapper. Its accessor returns the same unmanaged handle as
 * the base accessor, typed as the gradient background, and hides the base accessor rather than
 * overriding it.
 */
namespace Teigha.DatabaseServices
{
  using System ;
  using Teigha.Runtime ;
  using Teigha.Geometry ;

  [WrapperAttribute("AcDbGradientBackground")]
    public class GradientBackground : Background
    {
      internal unsafe new OdDbGradientBackground* GetImpObj() {
        void *ret = UnmanagedObject.ToPointer();
          GC.KeepAlive(this);
          return (OdDbGradientBackground*)ret;
      }
  
      protected internal GradientBackground(IntPtr unmanagedPointer, bool autoDelete) : 
        base(unmanagedPointer, autoDelete) {
      }
    }

}
