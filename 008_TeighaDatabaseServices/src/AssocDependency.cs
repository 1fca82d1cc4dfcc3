/*
 * Wraps a native associative dependency as a DBObject and gives code in this assembly its handle
 * as a typed pointer.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbAssocDependency")]
  public class AssocDependency : Teigha.DatabaseServices.DBObject
  {
          internal unsafe OdDbAssocDependency * GetImpObj()
          {
            var ret = UnmanagedObject;
            var retPointer = ret.ToPointer();
            GC.KeepAlive(this);
            return (OdDbAssocDependency*) retPointer;
          }
    /// <summary>
    /// Constructs a AssocDependency object.
    /// </summary>
    internal AssocDependency(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
