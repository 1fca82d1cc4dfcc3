/*
 * Wraps a native AECDbAnchor object as an Aec DBObject and gives internal code a typed pointer to
 * it.
 */
using System;

using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;


#pragma warning disable 1591

namespace Teigha.Aec.DatabaseServices
{
[Wrapper("AECDbAnchor")]
public class Anchor : DBObject
{

    protected internal Anchor(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Casts the stored native address to AECDbAnchor*. KeepAlive keeps this wrapper reachable
    /// until the address has been read.
    /// </summary>
    internal unsafe AECDbAnchor * GetImpObj()
    {
        AECDbAnchor *ret_val = default(AECDbAnchor*);
        ret_val = (AECDbAnchor*)base.UnmanagedObject.ToPointer();
        GC.KeepAlive(this);
        return ret_val;
    }
}
}
#pragma warning restore 1591
