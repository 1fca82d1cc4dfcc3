/*
 * Sealed wrapper for a native AECDbMassElem that can be given a modeler Body. SetBody hands both
 * native addresses to the native setter.
 */
using System;

using System.Runtime.CompilerServices;
using Teigha.Aec.Modeler;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;


#pragma warning disable 1591

namespace Teigha.Aec.DatabaseServices
{
[Wrapper("AECDbMassElement")]
public sealed class MassElement : Geo
{

    protected internal MassElement(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe AECDbMassElem * GetImpObj()
    {
        AECDbMassElem *ret_val = default(AECDbMassElem*);
        ret_val = (AECDbMassElem*)base.UnmanagedObject.ToPointer();
        GC.KeepAlive(this);
        return ret_val;
    }

    public unsafe void SetBody(Teigha.Aec.Modeler.Body body)
    {
        FacetModeler.Body * pa_body;
        // Reads the body's address directly rather than through Body.GetImpObj. A null body throws
        // NullReferenceException here, before any native call.
        pa_body = (FacetModeler.Body*)body.UnmanagedObject.ToPointer();
        // The element's pointer comes from GetImpObj, and the body's pointer is cast to
        // FacetModeler.Body*.
        methods.AECDbMassElem_SetBody(GetImpObj(), pa_body);
        GC.KeepAlive(this);
    }
}
}
#pragma warning restore 1591
