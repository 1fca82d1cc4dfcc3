/*
 * Wraps a native edge reference as a concrete SubentRef, beside FaceRef and VertexRef, adding a
 * typed pointer accessor.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbEdgeRef")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.EdgeRef>))]
  public class EdgeRef : Teigha.DatabaseServices.SubentRef
  {
          /// <summary>
          /// Like SubentRef.GetImpObj, which it hides, this binds by the static type of the
          /// reference, so it yields OdDbEdgeRef* only when called through an EdgeRef reference.
          /// </summary>
          internal unsafe OdDbEdgeRef * GetImpObj()
          {
            var ret = UnmanagedObject;
            var retPointer = ret.ToPointer();
            GC.KeepAlive(this);
            return (OdDbEdgeRef*) retPointer;
          }
    /// <summary>
    /// Constructs a EdgeRef object.
    /// </summary>
    internal EdgeRef(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
