/*
 * Wraps a native AECDbAnchorEntToCurve object at the bottom of the Anchor, AnchorToReference
 * chain. The only thing it adds is a typed pointer accessor.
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
[Wrapper("AECDbAnchorEntToCurve")]
public class AnchorEntityToCurve : AnchorToReference
{

    protected internal AnchorEntityToCurve(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Hides AnchorToReference.GetImpObj. Callers holding this static type get the same native
    /// address typed as AECDbAnchorEntToCurve*.
    /// </summary>
    internal unsafe AECDbAnchorEntToCurve * GetImpObj()
    {
        AECDbAnchorEntToCurve *ret_val = default(AECDbAnchorEntToCurve*);
        ret_val = (AECDbAnchorEntToCurve*)base.UnmanagedObject.ToPointer();
        GC.KeepAlive(this);
        return ret_val;
    }
}
}
#pragma warning restore 1591
