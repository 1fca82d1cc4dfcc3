/*
 * Wraps a native render-global object and defines its parameter types. DimensionsParameter holds
 * an immutable width and height, and ProcedureAndDestinationParameter pairs a Procedure with a
 * Destination. Both are read-only once built.
 */
using System;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices;

[Wrapper("AcDbRenderGlobal")]
public class RenderGlobal : DBObject {
  internal unsafe OdDbRenderGlobal* GetImpObj()
  {
    IntPtr unmanagedObject = this.UnmanagedObject;
    void* p = (void*) unmanagedObject;
    GC.KeepAlive(this);
    return (OdDbRenderGlobal*) p;
  }

  protected internal RenderGlobal(IntPtr unmanagedPointer, bool autoDelete) :
    base(unmanagedPointer, autoDelete)
    {}

  public enum Destination {
      Window,
      Viewport
  }
  public struct DimensionsParameter {
      private int height;
      private int width;

      /// <summary>
      /// Width comes first as an argument while height is stored first, so new
      /// DimensionsParameter(640, 480) gives Width 640 and Height 480.
      /// </summary>
      public DimensionsParameter(int w, int h) {
          this.height = h;
          this.width = w;
      }

      public int Height {
          get{
              return this.height;
          }
      }

      public int Width {
          get{
              return this.width;
          }
      }
  }
  public struct ProcedureAndDestinationParameter {
      private Destination dest;
      private Procedure proc;

      /// <summary>
      /// The procedure argument comes before the destination even though the fields are assigned in
      /// the reverse order, so (Procedure.Crop, Destination.Window) reads back the same way.
      /// </summary>
      public ProcedureAndDestinationParameter(Procedure p, Destination d) {
          this.dest = d;
          this.proc = p;
      }

      public Destination Destination {
          get{
              return this.dest;
          }
      }

      public Procedure Procedure {
          get{
              return this.proc;
          }
      }
  }

  public enum Procedure {
      View,
      Crop,
      Selected
  }
}
