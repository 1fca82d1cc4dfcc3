/*
 * Managed wrapper around a native abstract-view protocol extension. GetImpObj reinterprets the
 * unmanaged handle as the native type, and GetClass looks up the runtime class through a native
 * call. The shorthand ZoomExtents overloads chain into the two-argument overload, so every
 * shorthand call supplies 1.02 as its second argument.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdAbstractViewPE")]
  public partial class AbstractViewPE : RXObject
  {
    internal unsafe OdAbstractViewPE* GetImpObj()
    {
      IntPtr x = UnmanagedObject;
      OdAbstractViewPE* pReturnValue = (OdAbstractViewPE*)x.ToPointer();
      // Keeps the wrapper reachable until the raw pointer has been read, so the collector cannot
      // reclaim it mid-call.
      GC.KeepAlive(this);
      return pReturnValue;
    }

    internal Teigha.Runtime.RXObject m_pViewport;

    internal AbstractViewPE(IntPtr A_0, System.Boolean A_1)
      : base(A_0, A_1)
    {
    }

    public static unsafe RXClass GetClass()
    {
      System.IntPtr RXobjectPtr = new System.IntPtr(NativeMethods.GetAbstractViewPEClass());
      RXClass retValFinal = new RXClass(RXobjectPtr, false);
      return retValFinal;
    }

    public System.Boolean ZoomExtents(BoundBlock3d pExtents)
    {
      System.Boolean retValFinal = ZoomExtents(pExtents, 1.02);
      return retValFinal;
    }

    public System.Boolean ZoomExtents()
    {
      // The cast picks the one-argument overload unambiguously; that overload then adds 1.02, so a
      // null extents reaches the two-argument form.
      System.Boolean retValFinal = ZoomExtents((BoundBlock3d)null);
      return retValFinal;
    }
  }  // class AbstractViewPE
}
