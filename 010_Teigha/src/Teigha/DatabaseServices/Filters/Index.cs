/*
 * Abstract managed base for native index database objects. It lets subclasses reach the native
 * object as an OdDbIndex pointer.
 */
namespace Teigha.DatabaseServices.Filters
{
    using Teigha.DatabaseServices;
    using Teigha.Runtime;
    using System;

    [Wrapper("AcDbIndex")]
    public abstract class Index : DBObject
    {
        internal unsafe OdDbIndex* GetImpObj()
        {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* pointer = unmanagedObject.ToPointer();
            // Prevents collection of this wrapper before the pointer is returned.
            GC.KeepAlive(this);
            return (OdDbIndex*) pointer;
        }

        internal Index(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
