/*
 * Wraps the native sun object as a DBObject; GetImpObj reads UnmanagedObject as that native type
 * and then calls GC.KeepAlive, so the wrapper stays reachable during the read.
 */
using System;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
    [Wrapper("AcDbSun")]
    public class Sun : DBObject
    {
        #region Constructors

        protected internal Sun(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

        #endregion

        internal unsafe OdDbSun* GetImpObj()
        {
          void* ptr = (void*) UnmanagedObject;
          GC.KeepAlive((object) this);
          return (OdDbSun*) ptr;
        }
    }
} // namespace
