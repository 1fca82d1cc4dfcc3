/*
 * Partial RXObject wrapper for a native view, with a typed pointer accessor and a SetView overload
 * that supplies the projection itself.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;
using System.Runtime.InteropServices;

namespace Teigha.GraphicsSystem
{
  [Wrapper("OdGsView")]
  public partial class View : RXObject
  {
    #region Internals
    internal unsafe OdGsView* GetImpObj()
    {
      void * ret = UnmanagedObject.ToPointer ();
      GC.KeepAlive (this);
      return (OdGsView *)ret;
    }
    #endregion
    #region Constructor
    protected internal View(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base (unmanagedPointer, autoDelete)
    {
    }
    #endregion

    #region Methods
    /// <summary>
    /// Calls the six-argument SetView with Projection.Parallel, so callers who leave out the
    /// projection get a parallel view.
    /// </summary>
    public virtual void SetView (Teigha.Geometry.Point3d position, Teigha.Geometry.Point3d target, Teigha.Geometry.Vector3d upVector, double fieldWidth, double fieldHeight)
    {
      SetView (position, target, upVector, fieldWidth, fieldHeight, Projection.Parallel);
    }
    #endregion
  }
}
