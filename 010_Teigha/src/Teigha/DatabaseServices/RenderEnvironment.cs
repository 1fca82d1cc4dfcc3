/*
 * Wraps a native render-environment object and defines DoubleRangeParameter, an immutable pair of
 * near and far distances.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices;

[Wrapper("AcDbRenderEnvironment")]
public class RenderEnvironment : DBObject {
  internal unsafe OdDbRenderEnvironment* GetImpObj()
  {
    IntPtr unmanagedObject = this.UnmanagedObject;
    void* p = (void*) unmanagedObject;
    GC.KeepAlive(this);
    return (OdDbRenderEnvironment*) p;
  }

  protected internal RenderEnvironment(IntPtr unmanagedPointer, bool autoDelete) :
    base(unmanagedPointer, autoDelete)
    {}
  public struct DoubleRangeParameter {
      private double farDistance;
      private double nearDistance;

      /// <summary>
      /// The near value comes first in the argument list even though the far field is assigned
      /// first, so new DoubleRangeParameter(1, 100) has Near 1 and Far 100.
      /// </summary>
      public DoubleRangeParameter(double n, double f) {
          this.farDistance = f;
          this.nearDistance = n;
      }

      public double Far {
          get{
              return this.farDistance;
          }
      }

      public double Near{
          get{
              return this.nearDistance;
          }
      }
  }
}
