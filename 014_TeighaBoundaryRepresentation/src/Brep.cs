using System;
using Teigha.Runtime;

namespace Teigha.BoundaryRepresentation
{
    public sealed partial class Brep
    {
        /// <summary>
        /// Wraps a native copy of the entity this boundary representation was made from.
        /// </summary>
        internal unsafe RXObject getWrappedClonedEntity()
        {
            OdDbEntity* entity = NativeMethods.BrepCloneEntity(GetImpObj());
            var retVal = entity == null ? null : RXObject.Create(new IntPtr(entity), true);
            GC.KeepAlive(this);
            return retVal;
        }
    }
}
