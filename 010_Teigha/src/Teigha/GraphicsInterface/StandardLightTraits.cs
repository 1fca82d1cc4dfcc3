/*
 * Abstract middle layer between LightTraits and DistantLightTraits that only adds a pointer
 * accessor typed as native standard light traits; its constructor passes the pointer and ownership
 * flag straight to the base.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.GraphicsInterface
{
  [Wrapper("OdGiStandardLightTraits")]
  public abstract class StandardLightTraits : LightTraits
  {
    #region Internals
    internal unsafe OdGiStandardLightTraits* GetImpObj()
    {
      void * ret = UnmanagedObject.ToPointer ();
      GC.KeepAlive (this);
      return (OdGiStandardLightTraits *)ret;
    }
    #endregion

    #region Constructor
    protected internal StandardLightTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base (unmanagedPointer, autoDelete)
    {
    }
    #endregion
  }
}
