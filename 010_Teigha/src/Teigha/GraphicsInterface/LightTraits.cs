/*
 * Abstract root of the light-traits wrappers, built on NonEntityTraits; it adds a typed native
 * pointer accessor and an abstract On switch that every concrete subclass must implement.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.GraphicsInterface
{
  [Wrapper("OdGiLightTraits")]
  public abstract class LightTraits : NonEntityTraits
  {
    #region Internals
    internal unsafe OdGiLightTraits* GetImpObj()
    {
      void * ret = UnmanagedObject.ToPointer ();
      GC.KeepAlive (this);
      return (OdGiLightTraits *)ret;
    }
    #endregion

    #region Constructor
    protected internal LightTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base (unmanagedPointer, autoDelete)
    {
    }
    #endregion

    #region Property
    
    /// <summary>
    /// On is marshalled as a one-byte boolean for both the getter result and the setter argument.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public abstract bool On
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get;
      [param: MarshalAs(UnmanagedType.U1)]
      set;
    }
    #endregion
  }
}
