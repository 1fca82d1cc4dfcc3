/*
 * Abstract middle layer between AssocArrayParameters and the path, polar and rectangular parameter
 * classes. It adds only a pointer accessor typed for the common native parameters.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbAssocArrayCommonParameters")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.AssocArrayCommonParameters>))]
  public abstract class AssocArrayCommonParameters : Teigha.DatabaseServices.AssocArrayParameters
  {
          internal unsafe OdDbAssocArrayCommonParameters * GetImpObj()
          {
            var ret = UnmanagedObject;
            var retPointer = ret.ToPointer();
            GC.KeepAlive(this);
            return (OdDbAssocArrayCommonParameters*) retPointer;
          }
    /// <summary>
    /// Constructs a AssocArrayCommonParameters object.
    /// </summary>
    internal AssocArrayCommonParameters(System.IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
