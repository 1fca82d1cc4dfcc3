/*
 * Base wrapper over RXObject for the non-database Aec types, including the AnchorToCurve axes,
 * CompoundCurve2d, Profile and Segment2d. It exposes its address as AECImpObj*.
 */
using System;

using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;


#pragma warning disable 1591

namespace Teigha.Aec.DatabaseServices
{
[Wrapper("AECImpObj")]
public class ImpObject : Teigha.Runtime.RXObject
{

    protected internal ImpObject(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Derived classes hide this method with their own typed versions. All of them read the same
    /// stored address.
    /// </summary>
    internal unsafe AECImpObj * GetImpObj()
    {
        AECImpObj *ret_val = default(AECImpObj*);
        ret_val = (AECImpObj*)base.UnmanagedObject.ToPointer();
        GC.KeepAlive(this);
        return ret_val;
    }
}
}
#pragma warning restore 1591
