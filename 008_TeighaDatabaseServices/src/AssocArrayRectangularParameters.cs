/*
 * Wraps native rectangular-array parameters as the third concrete variant under
 * AssocArrayCommonParameters, sharing the owner back-reference kept by AssocArrayParameters.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbAssocArrayRectangularParameters")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.AssocArrayRectangularParameters>))]
  public class AssocArrayRectangularParameters : Teigha.DatabaseServices.AssocArrayCommonParameters
  {
          internal unsafe OdDbAssocArrayRectangularParameters * GetImpObj()
          {
            var ret = UnmanagedObject;
            var retPointer = ret.ToPointer();
            // KeepAlive only holds this wrapper until the cast; the returned pointer is usable
            // only while the wrapper and its native object still exist.
            GC.KeepAlive(this);
            return (OdDbAssocArrayRectangularParameters*) retPointer;
          }
    /// <summary>
    /// Constructs a AssocArrayRectangularParameters object.
    /// </summary>
    internal AssocArrayRectangularParameters(System.IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
