/*
 * Wraps native index update data. Module1 deletes the native object when the wrapper disposes it.
 */
namespace Teigha.DatabaseServices.Filters
{
    using Teigha.DatabaseServices;
    using Teigha.Runtime;
    using System;

    [Wrapper("AcDbIndexUpdateData")]
    public sealed class IndexUpdateData : DisposableWrapper
    {
        protected override void DeleteUnmanagedObject()
        {
            Module1.DeleteUnmanagedObject(UnmanagedObject);
        }

        /// <summary>
        /// Every instance is created with autoDelete false, so ownership is not claimed at
        /// construction.
        /// </summary>
        internal IndexUpdateData(IntPtr unmanagedPointer) : base(unmanagedPointer, false)
        {
        }

        internal unsafe OdDbIndexUpdateData* GetImpObj()
        {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* pointer = unmanagedObject.ToPointer();
            // Keeps the wrapper alive past the pointer read.
            GC.KeepAlive(this);
            return (OdDbIndexUpdateData*) pointer;
        }
    }
}
