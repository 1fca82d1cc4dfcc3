/*
 * Managed wrapper for native viewport data derived from AbstractViewPE. It reinterprets the same
 * unmanaged handle as its own native type and reports its own runtime class through a separate
 * native lookup.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbAbstractViewportData")]
  public partial class AbstractViewportData : AbstractViewPE
  {
    internal unsafe OdDbAbstractViewportData* GetImpObj()
    {
      IntPtr x = UnmanagedObject;
      OdDbAbstractViewportData* pReturnValue = (OdDbAbstractViewportData*)x.ToPointer();
      GC.KeepAlive(this);
      return pReturnValue;
    }

    /// <summary>
    /// Static, so this hides rather than overrides the base GetClass; the class returned depends on
    /// the declared type used.
    /// </summary>
    public static unsafe RXClass GetClass()
    {
      System.IntPtr RXobjectPtr = new System.IntPtr(NativeMethods.GetAbstractViewportDataClass());
      RXClass retValFinal = new RXClass(RXobjectPtr, false);
      return retValFinal;
    }
  }  // class AbstractViewportData
}
