/*
 * Abstract modeler body wrapper over Modeler.Entity whose native object is handled as a
 * FacetModeler.Body. MassElement.SetBody casts the address the same way.
 */
using System;

using System.Runtime.CompilerServices;
using Teigha.Aec.Modeler;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;


#pragma warning disable 1591

namespace Teigha.Aec.Modeler
{
[Wrapper("AECMdlBody")]
public abstract class Body : Entity
{

    protected internal Body(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Hides Entity.GetImpObj and returns the same address typed as FacetModeler.Body*.
    /// </summary>
    internal unsafe FacetModeler.Body * GetImpObj()
    {
        FacetModeler.Body *ret_val = default(FacetModeler.Body*);
        ret_val = (FacetModeler.Body*)base.UnmanagedObject.ToPointer();
        GC.KeepAlive(this);
        return ret_val;
    }
}
}
#pragma warning restore 1591
