/*
 * Wraps a native AECAnchorToCurveZ object under ImpObject rather than under the DBObject anchor
 * chain. It exposes the object's address as a typed pointer.
 */
using System;

using System.Runtime.CompilerServices;
using Teigha.Aec.DatabaseServices;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;


#pragma warning disable 1591

namespace Teigha.Aec.DatabaseServices
{
[Wrapper("AECAnchorToCurveZ")]
public class AnchorToCurveZ : ImpObject
{

    protected internal AnchorToCurveZ(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Casts the stored address to AECAnchorToCurveZ*. GC.KeepAlive keeps the wrapper reachable
    /// until the cast has finished.
    /// </summary>
    internal unsafe AECAnchorToCurveZ * GetImpObj()
    {
        AECAnchorToCurveZ *ret_val = default(AECAnchorToCurveZ*);
        ret_val = (AECAnchorToCurveZ*)base.UnmanagedObject.ToPointer();
        GC.KeepAlive(this);
        return ret_val;
    }
}
}
#pragma warning restore 1591
