/*
 * Wraps a native 2D constraint group as a kind of AssocAction, adding only a pointer accessor
 * typed for the group.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbAssoc2dConstraintGroup")]
  public class Assoc2dConstraintGroup : Teigha.DatabaseServices.AssocAction
  {
          internal unsafe OdDbAssoc2dConstraintGroup * GetImpObj()
          {
            var ret = UnmanagedObject;
            var retPointer = ret.ToPointer();
            // The wrapper must stay reachable until the handle is read; callers who keep using the
            // returned pointer need to keep the wrapper alive themselves.
            GC.KeepAlive(this);
            return (OdDbAssoc2dConstraintGroup*) retPointer;
          }
    /// <summary>
    /// Constructs a Assoc2dConstraintGroup object.
    /// </summary>
    internal Assoc2dConstraintGroup(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
