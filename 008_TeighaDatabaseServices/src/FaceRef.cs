/*
 * Wraps a native face reference as a concrete SubentRef, sibling of EdgeRef and VertexRef.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [System.ComponentModel.TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.FaceRef>))]
  [Teigha.Runtime.Wrapper("AcDbFaceRef")]
  public class FaceRef : Teigha.DatabaseServices.SubentRef
  {
    /// <summary>
    /// Through a FaceRef reference this returns OdDbFaceRef*; through a SubentRef or GeomRef
    /// reference, the hidden base versions run instead.
    /// </summary>
    internal unsafe OdDbFaceRef * GetImpObj()
    {
      var ret = UnmanagedObject;
      var retPointer = ret.ToPointer();
      GC.KeepAlive(this);
      return (OdDbFaceRef*) retPointer;
    }

    /// <summary>
    /// Constructs a FaceRef object.
    /// </summary>
    internal FaceRef(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
