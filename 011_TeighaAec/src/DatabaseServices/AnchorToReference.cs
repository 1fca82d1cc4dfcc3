/*
 * Wraps a native AECDbAnchorToRef object, sitting between Anchor and AnchorEntityToCurve in the
 * wrapper chain. It exposes the object's address as a typed pointer.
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
[Wrapper("AECDbAnchorToRef")]
public class AnchorToReference : Anchor
{

    protected internal AnchorToReference(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Hides Anchor.GetImpObj. Which version runs depends on the static type of the reference, but
    /// both read the same address.
    /// </summary>
    internal unsafe AECDbAnchorToRef * GetImpObj()
    {
        AECDbAnchorToRef *ret_val = default(AECDbAnchorToRef*);
        ret_val = (AECDbAnchorToRef*)base.UnmanagedObject.ToPointer();
        GC.KeepAlive(this);
        return ret_val;
    }
}
}
#pragma warning restore 1591
