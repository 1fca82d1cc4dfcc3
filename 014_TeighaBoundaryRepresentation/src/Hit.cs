using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Teigha.Geometry;
using Teigha.Runtime;
using Enum_ErrorStatus = Teigha.BoundaryRepresentation.ErrorStatus;
using Enum_HitMode = Teigha.BoundaryRepresentation.HitMode;

namespace Teigha.BoundaryRepresentation
{
    /// <summary>
    /// Pair of hit geometry and complex.
    /// </summary>
    /// <remarks>
    /// Corresponds to OdBrHit native class.
    /// </remarks>
    [WrapperAttribute("OdBrHit")]
    public sealed class Hit : DisposableWrapper
    {
        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="unmanagedPointer">
        /// Pointer to unmanaged object.
        /// </param>
        /// <param name="autoDelete">
        /// Pass <b>true</b> to delete object in Dispose method.
        /// </param>
        internal Hit(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }

        protected override unsafe void DeleteUnmanagedObject()
        {
            NativeMethods.DeleteHit(GetImpObj());
            GC.KeepAlive(this);
        }

        internal unsafe OdBrHit* GetImpObj()
        {
            var ret = (OdBrHit*) UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Compares specified object with this hit.
        /// </summary>
        /// <param name="obj">
        /// Object to compare.
        /// </param>
        /// <returns>
        /// <b>true</b> if obj is equal to this element, <b>false</b> otherwise.
        /// </returns>
        [return: MarshalAs(UnmanagedType.U1)]
        sealed
        public override unsafe bool Equals(object obj)
        {
            var castObj = obj as Hit;
            if (castObj == null)
            {
                GC.KeepAlive(this);
                return false;
            }

            var retVal = NativeMethods.HitsEqual(GetImpObj(), castObj.GetImpObj());
            GC.KeepAlive(this);
            return retVal;
        }

        /// <summary>
        /// Returns this hash code for this hit.
        /// </summary>
        /// <returns>
        /// Hash code.
        /// </returns>
        sealed
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
