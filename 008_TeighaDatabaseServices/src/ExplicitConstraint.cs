/*
 * Wraps a native explicit constraint as a GeometricalConstraint subclass, so it also sits under
 * ConstraintGroupNode, and adds a pointer accessor typed for it.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices {

[Teigha.Runtime.Wrapper(@"AcExplicitConstraint")]
[System.ComponentModel.TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.ExplicitConstraint>))]
public class ExplicitConstraint : GeometricalConstraint {
    /// <summary>
    /// Hides GeometricalConstraint.GetImpObj; called through a GeometricalConstraint reference, the
    /// base version runs instead and returns OdGeomConstraint* for the same handle.
    /// </summary>
    internal new unsafe OdExplicitConstraint* GetImpObj() {
      System.IntPtr ret = UnmanagedObject;

      void* retPointer = ret.ToPointer();
      System.GC.KeepAlive(this);
      return (OdExplicitConstraint*)retPointer;
    }

  /// <summary>
  /// Constructs a ExplicitConstraint object.
  /// </summary>
  internal ExplicitConstraint(System.IntPtr unmanagedObjPtr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
  : base(unmanagedObjPtr, autoDelete) {
  }
}

}//namespace Teigha.DatabaseServices
