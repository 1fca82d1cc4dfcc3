/*
 * Layer-filter wrapper for a native layer group that exposes the group's layers as a collection
 * view.
 */
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Teigha.LayerManager
{
  [Wrapper("AcLyLayerGroup")]
  public class LayerGroup : LayerFilter
  {
    #region Internals
    internal unsafe OdLyLayerGroup* GetImpObj()
    {
      void * ret = UnmanagedObject.ToPointer ();
      System.GC.KeepAlive (this);
      return (OdLyLayerGroup *)ret;
    }
    #endregion

    #region Constructor
    internal LayerGroup(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base (unmanagedPointer, autoDelete)
    {}
    #endregion
    #region Property
    
    public LayerCollection LayerIds
    { 
      // Each read returns a new LayerCollection built from this group rather than a stored
      // instance.
      get { return new LayerCollection(this); }
    }
    #endregion
  }
}
