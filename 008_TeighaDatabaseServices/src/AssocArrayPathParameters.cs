/*
 * Wraps native path-array parameters as the path variant under AssocArrayCommonParameters, adding
 * a typed pointer accessor and a MethodType enumeration.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDbAssocArrayPathParameters")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.AssocArrayPathParameters>))]
  public class AssocArrayPathParameters : Teigha.DatabaseServices.AssocArrayCommonParameters
  {
        /// <summary>
        /// Values are fixed explicitly, so an int of 0 converts to Divide and 1 to Measure; any
        /// other int still casts without error but matches neither named member.
        /// </summary>
        public enum MethodType : int
        {
            Divide = 0,
            Measure = 1
        }

          internal unsafe OdDbAssocArrayPathParameters * GetImpObj()
          {
            var ret = UnmanagedObject;
            var retPointer = ret.ToPointer();
            GC.KeepAlive(this);
            return (OdDbAssocArrayPathParameters*) retPointer;
          }
    /// <summary>
    /// Constructs a AssocArrayPathParameters object.
    /// </summary>
    internal AssocArrayPathParameters(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
