/*
 * Abstract root of the geometry reference wrappers: SubentRef derives from it, and EdgeRef,
 * FaceRef and VertexRef derive from SubentRef.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [System.ComponentModel.TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.GeomRef>))]
  [Teigha.Runtime.Wrapper("AcDbGeomRef")]
  public abstract class GeomRef : Teigha.Runtime.RXObject
  {
    internal unsafe OdDbGeomRef * GetImpObj()
    {
      var ret = UnmanagedObject;
      var retPointer = ret.ToPointer();
      GC.KeepAlive(this);
      return (OdDbGeomRef*) retPointer;
    }

    /// <summary>
    /// Internal, so this hierarchy can only be extended inside this assembly.
    /// </summary>
    internal GeomRef(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
