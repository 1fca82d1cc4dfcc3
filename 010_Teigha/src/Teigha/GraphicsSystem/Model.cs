/*
 * RXObject wrapper for a native graphics model, exposing its pointer as that type; the protected
 * internal constructor forwards the pointer and autoDelete flag to RXObject.
 */
using Teigha.Runtime;
using Teigha.Geometry;
using System.Runtime.InteropServices;

namespace Teigha.GraphicsSystem
{
  public class Model : RXObject
  {
    #region Internals
    internal unsafe OdGsModel* GetImpObj()
    {
      void * ret = UnmanagedObject.ToPointer ();
      System.GC.KeepAlive (this);
      return (OdGsModel *)ret;
    }
    #endregion
    #region Constructor
    protected internal Model(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base (unmanagedPointer, autoDelete)
    {
    }
    #endregion
  }
}
