/*
 * Wraps native polar-array parameters as the polar variant under AssocArrayCommonParameters,
 * adding a typed pointer accessor and an ArcDirection enumeration.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbAssocArrayPolarParameters")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.AssocArrayPolarParameters>))]
  public class AssocArrayPolarParameters : Teigha.DatabaseServices.AssocArrayCommonParameters
  {
        /// <summary>
        /// Explicit values pin Clockwise to 0 and CounterClockwise to 1, so adding a member cannot
        /// renumber them; casting another int gives an unnamed value rather than an error.
        /// </summary>
        public enum ArcDirection : int
        {
            Clockwise = 0,
            CounterClockwise = 1
        }

          internal unsafe OdDbAssocArrayPolarParameters * GetImpObj()
          {
            var ret = UnmanagedObject;
            var retPointer = ret.ToPointer();
            GC.KeepAlive(this);
            return (OdDbAssocArrayPolarParameters*) retPointer;
          }
    /// <summary>
    /// Constructs a AssocArrayPolarParameters object.
    /// </summary>
    internal AssocArrayPolarParameters(System.IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
