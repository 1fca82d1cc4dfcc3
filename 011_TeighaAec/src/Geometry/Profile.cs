/*
 * Wraps a native AECGeProfile object directly under ImpObject and exposes its address as a typed
 * pointer.
 */
using System;

using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;


#pragma warning disable 1591

namespace Teigha.Aec.Geometry
{
[Wrapper("AECGeProfile")]
public class Profile : Teigha.Aec.DatabaseServices.ImpObject
{

    protected internal Profile(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Casts the stored address to AECGeProfile*. KeepAlive keeps the wrapper reachable until the
    /// cast has finished.
    /// </summary>
    internal unsafe AECGeProfile * GetImpObj()
    {
        AECGeProfile *ret_val = default(AECGeProfile*);
        ret_val = (AECGeProfile*)base.UnmanagedObject.ToPointer();
        GC.KeepAlive(this);
        return ret_val;
    }
}
}
#pragma warning restore 1591
