/*
 * Wraps the native association manager as a DBObject. It adds static entry points for global
 * evaluation callbacks, for auditing a Database and checking it for an associative network, and
 * for initialization. Because these are static, they need no AssocManager instance.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbAssocManager")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.AssocManager>))]
  public class AssocManager : Teigha.DatabaseServices.DBObject
  {
          internal unsafe OdDbAssocManager * GetImpObj()
          {
            var ret = UnmanagedObject;
            var retPointer = ret.ToPointer();
            GC.KeepAlive(this);
            return (OdDbAssocManager*) retPointer;
          }
    /// <summary>
    /// Constructs a AssocManager object.
    /// </summary>
    internal AssocManager(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// The callback parameter is typed as object, here and in RemoveGlobalEvaluationCallback, so
    /// the compiler accepts any argument and the signature does not require an
    /// AssocEvaluationCallback.
    /// </summary>
    public static void AddGlobalEvaluationCallback(object callback, int order)
    {
      throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplemented);
    }

    public static void AuditAssociativeData(Teigha.DatabaseServices.Database database, bool traverseWholeDatabase)
    {
      throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplemented);
    }

    public static bool HasAssocNetwork(Teigha.DatabaseServices.Database database)
    {
      throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplemented);
    }

    public static void Initialize()
    {
      throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplemented);
    }

    public static void RemoveGlobalEvaluationCallback(object callback)
    {
      throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplemented);
    }
  }
}
