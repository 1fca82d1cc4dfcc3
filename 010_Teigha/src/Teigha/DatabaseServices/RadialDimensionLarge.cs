/*
 * Wraps the native AcDbRadialDimensionLarge as a Dimension. The TypeDescriptionProvider attribute
 * names a generic provider by assembly-qualified string, so component-model tools such as property
 * grids get this type's descriptors from it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Runtime;

#pragma warning disable 1591

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbRadialDimensionLarge")]
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.RadialDimensionLarge, TD_Mgd]], TD_Mgd")]
  public class RadialDimensionLarge : Dimension
  {
    /// <summary>
    /// Returns the same unmanaged pointer, typed as the radial-large native class.
    /// </summary>
    internal unsafe OdDbRadialDimensionLarge* GetImpObj()
    {
      IntPtr unmanagedPointer = UnmanagedObject;
      OdDbRadialDimensionLarge* ret_val = (OdDbRadialDimensionLarge*)unmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return ret_val;
    }

    /// <summary>
    /// Protected internal, so derived classes and code in this assembly can wrap an existing
    /// pointer.
    /// </summary>
    protected internal RadialDimensionLarge(IntPtr unmanagedObjPtr, [param: MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
