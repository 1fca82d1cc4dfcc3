/*
 * Abstract base for Aec entity wrappers, built on Teigha's Curve wrapper. It exposes its native
 * address as an AECDbEntity pointer.
 */
using System;

using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;


#pragma warning disable 1591

namespace Teigha.Aec.DatabaseServices
{
[Wrapper("AECDbEntity")]
public abstract class Entity : Teigha.DatabaseServices.Curve
{

    protected internal Entity(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Geo declares its own GetImpObj, which hides this one when the reference is typed as Geo.
    /// </summary>
    internal unsafe AECDbEntity * GetImpObj()
    {
        AECDbEntity *ret_val = default(AECDbEntity*);
        ret_val = (AECDbEntity*)base.UnmanagedObject.ToPointer();
        GC.KeepAlive(this);
        return ret_val;
    }
}
}
#pragma warning restore 1591
