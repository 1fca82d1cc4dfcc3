/*
 * Abstract modeler base built on DisposableWrapper rather than on the database wrappers. It
 * exposes its native address as a FacetModeler.Entity pointer.
 */
using System;

using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;


#pragma warning disable 1591

namespace Teigha.Aec.Modeler
{
[Wrapper("AECMdlEntity")]
public abstract class Entity : Teigha.Runtime.DisposableWrapper
{

    protected internal Entity(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Body hides this method and reads the same stored address under a narrower pointer type.
    /// </summary>
    internal unsafe FacetModeler.Entity * GetImpObj()
    {
        FacetModeler.Entity *ret_val = default(FacetModeler.Entity*);
        ret_val = (FacetModeler.Entity*)base.UnmanagedObject.ToPointer();
        GC.KeepAlive(this);
        return ret_val;
    }
}
}
#pragma warning restore 1591
