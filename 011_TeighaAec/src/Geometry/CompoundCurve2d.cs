/*
 * Wraps a native AECGeCompCurve2d object under ImpObject. Ring derives from it, and it exposes the
 * object's address as a typed pointer.
 */
using System;

using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;


#pragma warning disable 1591

namespace Teigha.Aec.Geometry
{
[Wrapper("AECGeCompCurve2d")]
public class CompoundCurve2d : Teigha.Aec.DatabaseServices.ImpObject
{

    protected internal CompoundCurve2d(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Casts the stored address to AECGeCompCurve2d*. Ring hides this method with its own version.
    /// </summary>
    internal unsafe AECGeCompCurve2d * GetImpObj()
    {
        AECGeCompCurve2d *ret_val = default(AECGeCompCurve2d*);
        ret_val = (AECGeCompCurve2d*)base.UnmanagedObject.ToPointer();
        GC.KeepAlive(this);
        return ret_val;
    }
}
}
#pragma warning restore 1591
