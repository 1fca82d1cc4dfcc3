/*
 * Wraps the native AcDbAssocPersSubentIdPE object as a plain RXObject, adding only a pointer
 * accessor; unlike AssocPersSubentityId, it is not abstract.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbAssocPersSubentIdPE")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.AssocPersSubentityIdPE>))]
  public class AssocPersSubentityIdPE : Teigha.Runtime.RXObject
  {
          internal unsafe OdDbAssocPersSubentIdPE * GetImpObj()
          {
            var ret = UnmanagedObject;
            var retPointer = ret.ToPointer();
            // Ensures the garbage collector leaves this wrapper alone until UnmanagedObject has
            // been read and converted.
            GC.KeepAlive(this);
            return (OdDbAssocPersSubentIdPE*) retPointer;
          }
    /// <summary>
    /// Constructs a AssocPersSubentityIdPE object.
    /// </summary>
    internal AssocPersSubentityIdPE(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
