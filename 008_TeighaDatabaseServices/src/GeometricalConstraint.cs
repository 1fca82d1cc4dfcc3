/*
 * Wraps a native geometric constraint as a ConstraintGroupNode, adds a typed pointer accessor, and
 * nests the ConstraintType enumeration; ExplicitConstraint derives from this class.
 */
using System;
using System.Runtime.InteropServices;
using GcHandle = System.Runtime.InteropServices.GCHandle;
using GcHandleType = System.Runtime.InteropServices.GCHandleType;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    [Teigha.Runtime.WrapperAttribute("AcGeomConstraint")]
    [System.ComponentModel.TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.GeometricalConstraint>))]
    public class GeometricalConstraint : ConstraintGroupNode
    {
        internal new unsafe OdGeomConstraint *GetImpObj()
        {
            var ret = UnmanagedObject;
            var retPointer = ret.ToPointer();
            GC.KeepAlive(this);
            return (OdGeomConstraint*) retPointer;
        }
        /// <summary>
        /// Constructs a GeometricalConstraint object.
        /// </summary>
        internal GeometricalConstraint(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }

        /// <summary>
        /// No values are given, so they follow declaration order from Horizontal = 0 to Fix = 13,
        /// with Coincident = 6. Inserting or reordering a member renumbers every later one and
        /// changes the int each name converts to.
        /// </summary>
        [Teigha.Runtime.Wrapper("OdGeomConstraint::GeomConstraintType")]
        public enum ConstraintType : int
        {
            Horizontal,
            Vertical,
            Parallel,
            Perpendicular,
            Normal,
            Collinear,
            Coincident,
            Concentric,
            Tangent,
            EqualRadius,
            EqualLength,
            Symmetric,
            Smooth,
            Fix
        }
    };
}
