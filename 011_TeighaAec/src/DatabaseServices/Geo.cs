/*
 * Wraps a native AECDbGeo entity. LayoutTool and MassElement derive from it, and it exposes its
 * address as a typed pointer.
 */
using System;

using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;


#pragma warning disable 1591

namespace Teigha.Aec.DatabaseServices
{
[Wrapper("AECDbGeo")]
public class Geo : Entity
{

    protected internal Geo(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Hides Entity.GetImpObj and returns the same address typed as AECDbGeo*.
    /// </summary>
    internal unsafe AECDbGeo * GetImpObj()
    {
        AECDbGeo *ret_val = default(AECDbGeo*);
        ret_val = (AECDbGeo*)base.UnmanagedObject.ToPointer();
        GC.KeepAlive(this);
        return ret_val;
    }
}
}
#pragma warning restore 1591
