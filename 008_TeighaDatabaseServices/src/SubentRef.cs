/*
 * Abstract SubentRef sits between GeomRef and the edge, face and vertex references. It hides
 * GeomRef's pointer accessor with one typed for subentity references.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbSubentRef")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.SubentRef>))]
  public abstract class SubentRef : Teigha.DatabaseServices.GeomRef
  {
    internal new unsafe OdDbSubentRef * GetImpObj()
    {
      var ret = UnmanagedObject;
      var retPointer = ret.ToPointer();
      GC.KeepAlive(this);
      return (OdDbSubentRef*) retPointer;
    }

    /// <summary>
    /// Internal, like GeomRef's constructor, so subclasses exist only in this assembly.
    /// </summary>
    internal SubentRef(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public Teigha.DatabaseServices.Entity CreateEntity()
    {
      throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplemented);
    }
  }
}
