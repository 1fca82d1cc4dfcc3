/*
 * Wraps a native AECGeSegment2d object under ImpObject and exposes its address as a typed pointer.
 */
using System;

using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;


#pragma warning disable 1591

namespace Teigha.Aec.Geometry
{
[Wrapper("AECGeSegment2d")]
public class Segment2d : Teigha.Aec.DatabaseServices.ImpObject
{

    protected internal Segment2d(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Casts the stored address to AECGeSegment2d*. KeepAlive keeps the wrapper reachable until the
    /// cast has finished.
    /// </summary>
    internal unsafe AECGeSegment2d * GetImpObj()
    {
        AECGeSegment2d *ret_val = default(AECGeSegment2d*);
        ret_val = (AECGeSegment2d*)base.UnmanagedObject.ToPointer();
        GC.KeepAlive(this);
        return ret_val;
    }
}
}
#pragma warning restore 1591
