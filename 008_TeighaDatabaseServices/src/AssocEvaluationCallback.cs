/*
 * Abstract disposable callback with five members a subclass must supply. Two are begin and end
 * notices for an action, and two more are begin and end notices for an action working on one
 * object. The fifth is a bool-returning CancelActionEvaluation.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbAssocEvaluationCallback")]
  public abstract class AssocEvaluationCallback : Teigha.Runtime.DisposableWrapper
  {
    public abstract void BeginActionEvaluation(AssocAction action);

    /// <summary>
    /// Besides the action and the ObjectId, this receives two bool flags and a DBObject named
    /// substituteObject; the matching EndActionEvaluationUsingObject takes the ObjectId and a
    /// DBObject but no flags.
    /// </summary>
    public abstract void BeginActionEvaluationUsingObject(AssocAction pAction, ObjectId objectId, bool objectIsGoingToBeUsed, bool objectIsGoingToBeModified, DBObject substituteObject);

    public abstract bool CancelActionEvaluation();

    public abstract void EndActionEvaluation(AssocAction action);

    public abstract void EndActionEvaluationUsingObject(AssocAction action, ObjectId objectId, DBObject obj);

          internal unsafe OdDbAssocEvaluationCallback * GetImpObj()
          {
            var ret = UnmanagedObject;
            var retPointer = ret.ToPointer();
            GC.KeepAlive(this);
            return (OdDbAssocEvaluationCallback*) retPointer;
          }
    /// <summary>
    /// Constructs a AssocEvaluationCallback object.
    /// </summary>
    internal AssocEvaluationCallback(System.IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
