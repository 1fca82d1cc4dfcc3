/*
 * Wraps a native associative network as an AssocAction, so it inherits the action's members and
 * adds a pointer accessor typed for the network.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbAssocNetwork")]
  public class AssocNetwork : Teigha.DatabaseServices.AssocAction
  {
          internal unsafe OdDbAssocNetwork * GetImpObj()
          {
            var ret = UnmanagedObject;
            var retPointer = ret.ToPointer();
            // Holds the wrapper only until the handle is read.
            GC.KeepAlive(this);
            return (OdDbAssocNetwork*) retPointer;
          }
    /// <summary>
    /// Constructs a AssocNetwork object.
    /// </summary>
    internal AssocNetwork(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
