/*
 * Spatial index wrapper that adds only a constructor to Index.
 */
namespace Teigha.DatabaseServices.Filters
{
    using Teigha.DatabaseServices;
    using Teigha.Runtime;
    using System;

    [Wrapper("AcDbSpatialIndex")]
    public class SpatialIndex : Index
    {
        protected internal SpatialIndex(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
