/*
 * Layer index wrapper built on Index. Its GetImpObj returns the same unmanaged pointer, typed as
 * OdDbLayerIndex.
 */
namespace Teigha.DatabaseServices.Filters
{
    using Teigha.DatabaseServices;
    using Teigha.Runtime;
    using System;

    [Wrapper("AcDbLayerIndex")]
    public class LayerIndex : Index
    {
        /// <summary>
        /// Hides Index.GetImpObj, so the pointer type depends on the static type of the reference.
        /// </summary>
        internal new unsafe OdDbLayerIndex* GetImpObj()
        {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* pointer = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (OdDbLayerIndex*) pointer;
        }

        protected internal LayerIndex(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
