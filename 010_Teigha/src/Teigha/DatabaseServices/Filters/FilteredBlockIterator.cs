/*
 * Wraps a native filtered block iterator, which is deleted through Module1 when the wrapper
 * releases it.
 */
namespace Teigha.DatabaseServices.Filters
{
    using Teigha.DatabaseServices;
    using Teigha.Runtime;
    using System;

    [Wrapper("AcDbFilteredBlockIterator")]
    public sealed class FilteredBlockIterator : DisposableWrapper
    {
        protected override void DeleteUnmanagedObject()
        {
            Module1.DeleteUnmanagedObject(UnmanagedObject);
        }

        /// <summary>
        /// The caller decides ownership through autoDelete.
        /// </summary>
        internal FilteredBlockIterator(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe OdDbFilteredBlockIterator* GetImpObj()
        {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* pointer = unmanagedObject.ToPointer();
            // Holds the wrapper alive until the pointer is read.
            GC.KeepAlive(this);
            return (OdDbFilteredBlockIterator*) pointer;
        }
    }
}
