/*
 * Wraps a native AECGeRing object as a CompoundCurve2d and exposes its address as a typed pointer.
 */
using System;

using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;


#pragma warning disable 1591

namespace Teigha.Aec.Geometry
{
[Wrapper("AECGeRing")]
public class Ring : CompoundCurve2d
{

    protected internal Ring(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Hides CompoundCurve2d.GetImpObj and returns the same address typed as AECGeRing*.
    /// </summary>
    internal unsafe AECGeRing * GetImpObj()
    {
        AECGeRing *ret_val = default(AECGeRing*);
        ret_val = (AECGeRing*)base.UnmanagedObject.ToPointer();
        GC.KeepAlive(this);
        return ret_val;
    }
}
}
#pragma warning restore 1591
