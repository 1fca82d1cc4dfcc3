/*
 * Defines two wrappers for native constraint nodes: ConstraintGroupNode as the RXObject base and
 * ConstrainedGeometry derived from it. GeometricalConstraint, and through it ExplicitConstraint,
 * extend the same base. Each class declares its own GetImpObj with new, returning the one shared
 * handle cast to its own native type.
 */
using System;
using System.Runtime.InteropServices;
using GcHandle = System.Runtime.InteropServices.GCHandle;
using GcHandleType = System.Runtime.InteropServices.GCHandleType;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    [Teigha.Runtime.WrapperAttribute("AcConstraintGroupNode")]
    [System.ComponentModel.TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.ConstraintGroupNode>))]
    public class ConstraintGroupNode : Teigha.Runtime.RXObject
    {
        /// <summary>
        /// Non-virtual and hidden with new, so the pointer type follows the static type of the
        /// reference: a ConstrainedGeometry held as ConstraintGroupNode yields
        /// OdConstraintGroupNode*, while the same object held as ConstrainedGeometry yields
        /// OdConstrainedGeometry*, both from the same handle.
        /// </summary>
        internal new unsafe OdConstraintGroupNode *GetImpObj()
        {
            var ret = UnmanagedObject;
            var retPointer = ret.ToPointer();
            GC.KeepAlive(this);
            return (OdConstraintGroupNode*) retPointer;
        }
        /// <summary>
        /// Constructs a ConstraintGroupNode object.
        /// </summary>
        internal ConstraintGroupNode(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
    };
}


namespace Teigha.DatabaseServices
{
    [Teigha.Runtime.WrapperAttribute("AcConstrainedGeometry")]
    [System.ComponentModel.TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.ConstrainedGeometry>))]
    public class ConstrainedGeometry : ConstraintGroupNode
    {
        /// <summary>
        /// Reads the same UnmanagedObject as the base version; only the pointer type differs.
        /// </summary>
        internal new unsafe OdConstrainedGeometry *GetImpObj()
        {
            var ret = UnmanagedObject;
            var retPointer = ret.ToPointer();
            GC.KeepAlive(this);
            return (OdConstrainedGeometry*) retPointer;
        }
        /// <summary>
        /// Constructs a ConstrainedGeometry object.
        /// </summary>
        internal ConstrainedGeometry(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
    };
}
