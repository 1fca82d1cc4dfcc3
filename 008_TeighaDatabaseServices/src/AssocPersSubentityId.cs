/*
 * Abstract wrapper for a native persistent subentity id. Subclasses must supply IsNull and
 * SubentType, which maps an Entity argument to a SubentityType.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbAssocPersSubentId")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.AssocPersSubentityId>))]
  public abstract class AssocPersSubentityId : Teigha.Runtime.RXObject
  {
    public abstract bool IsNull
    {
      get;
    }

    public abstract Teigha.DatabaseServices.SubentityType SubentType(Entity entity);

          internal unsafe OdDbAssocPersSubentId * GetImpObj()
          {
            var ret = UnmanagedObject;
            var retPointer = ret.ToPointer();
            GC.KeepAlive(this);
            return (OdDbAssocPersSubentId*) retPointer;
          }
    /// <summary>
    /// Constructs a AssocPersSubentityId object.
    /// </summary>
    internal AssocPersSubentityId(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
