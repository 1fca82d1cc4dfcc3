/*
 * Wraps a native vertex reference as a concrete SubentRef; AssocArray.ReplaceItems takes one as
 * its base point and disposes it.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbVertexRef")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.VertexRef>))]
  public class VertexRef : SubentRef
  {
          /// <summary>
          /// Hides SubentRef.GetImpObj, returning OdDbVertexRef* for the same handle when called
          /// through a VertexRef reference.
          /// </summary>
          internal new unsafe OdDbVertexRef * GetImpObj()
          {
            var ret = UnmanagedObject;
            var retPointer = ret.ToPointer();
            GC.KeepAlive(this);
            return (OdDbVertexRef*) retPointer;
          }
    /// <summary>
    /// Constructs a VertexRef object.
    /// </summary>
    internal VertexRef(System.IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }

}
