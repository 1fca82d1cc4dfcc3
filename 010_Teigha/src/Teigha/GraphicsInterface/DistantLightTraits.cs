/*
 * Abstract wrapper for native distant-light traits, the leaf of the LightTraits and
 * StandardLightTraits chain; it adds only a pointer accessor typed for this level.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.GraphicsInterface
{
  [Wrapper("OdGiDistantLightTraits")]
  public abstract class DistantLightTraits : StandardLightTraits
  {
    #region Internals
    /// <summary>
    /// The pointer is read before GC.KeepAlive, so this wrapper stays reachable for the whole read.
    /// </summary>
    internal unsafe OdGiDistantLightTraits* GetImpObj()
    {
      void * ret = UnmanagedObject.ToPointer ();
      GC.KeepAlive (this);
      return (OdGiDistantLightTraits *)ret;
    }
    #endregion

    #region Constructor
    protected internal DistantLightTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base (unmanagedPointer, autoDelete)
    {
    }
    #endregion
  }
}
