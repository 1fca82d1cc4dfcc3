/*
 * Wraps a native associative action as a DBObject, and AssocNetwork and Assoc2dConstraintGroup
 * derive from it. It adds a typed pointer accessor, three RemoveActionsControllingObject overloads
 * that each leave off more of the trailing arguments, and a DragStatus method.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbAssocAction")]
  public class AssocAction : Teigha.DatabaseServices.DBObject
  {
          internal unsafe OdDbAssocAction * GetImpObj()
          {
            var ret = UnmanagedObject;
            var retPointer = ret.ToPointer();
            GC.KeepAlive(this);
            return (OdDbAssocAction*) retPointer;
          }
    /// <summary>
    /// Constructs a AssocAction object.
    /// </summary>
    internal AssocAction(System.IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    public static void RemoveActionsControllingObject(ObjectId objID, int readOnlyDependencyHandling, ObjectId objectToRedirectReadOnlyDependenciesTo)
    {
    }

    public static void RemoveActionsControllingObject(ObjectId objID, int readOnlyDependencyHandling)
    {
    }

    public static void RemoveActionsControllingObject(ObjectId objID)
    {
    }

    public void DragStatus(Teigha.DatabaseServices.DragStatus status)
    {
    }
  }
}
