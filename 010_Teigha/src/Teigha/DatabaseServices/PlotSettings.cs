/*
 * Wraps plot settings and the layout that extends them. Both are built from an unmanaged pointer
 * and an ownership flag, and each level hides its parent's pointer accessor with one that returns
 * the more specific native type.
 */
namespace Teigha.DatabaseServices
{
  using Teigha.Colors ;
  using Teigha.GraphicsInterface ;
  using Teigha.Geometry ;
  using Teigha.Runtime ;
  using System ;
  using System.Drawing ;
  
  [WrapperAttribute("AcDbPlotSettings")]
  public partial class PlotSettings : DBObject
    {
      internal unsafe new OdDbPlotSettings* GetImpObj() {
        void *ret = UnmanagedObject.ToPointer(); 
          GC.KeepAlive(this); 
          return (OdDbPlotSettings*)ret;
      }

      protected internal PlotSettings(System.IntPtr unmanagedPointer, bool autoDelete) : 
        base(unmanagedPointer, autoDelete){}
    }

  [WrapperAttribute("AcDbLayout")]
  public class Layout : PlotSettings
  {
    /// <summary>
    /// Returns the same handle as the PlotSettings accessor with only the pointer type changed, so
    /// callers must hold a Layout reference to reach this version.
    /// </summary>
    internal unsafe new OdDbLayout* GetImpObj() {
      void *ret = UnmanagedObject.ToPointer(); 
        GC.KeepAlive(this); 
        return (OdDbLayout*)ret;
    }

    protected internal Layout(System.IntPtr unmanagedPointer, bool autoDelete) : 
      base(unmanagedPointer, autoDelete){}


    public ObjectId Initialize ()
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");
    }

    
    public Bitmap Thumbnail {
      get { throw new Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!"); }
      set { throw new Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!"); }
    }
  }
}
