/*
 * Defines the Surface entity wrapper and SurfaceSliceResults, a struct that pairs two Surface
 * references. The struct's fields are set only by its constructor, and its setters accept just the
 * instance already stored.
 */
using Teigha.Geometry;
using System;
using System.ComponentModel;
using Teigha.ComponentModel;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public struct SurfaceSliceResults
  {
    internal Surface m_negativeHalfSurface;
    internal Surface m_newSurface;
    public SurfaceSliceResults(Surface negativeHalfSurface, Surface newSurface) {
      m_negativeHalfSurface = negativeHalfSurface;
      m_newSurface = newSurface;
    }

    public Surface NegativeHalfSurface {
      get { return m_negativeHalfSurface; }
      // Assigning any other reference throws, so the property acts as read-only; reassigning the
      // same instance does nothing.
      set {
        if (!ReferenceEquals(value, this.m_negativeHalfSurface)) throw new Teigha.Runtime.Exception();
      }
    }
    public Surface NewSurface {
      get { return m_newSurface; }
      set {
        // Same rule as NegativeHalfSurface.
        if (!ReferenceEquals(value, this.m_newSurface)) throw new Teigha.Runtime.Exception();
      }
    }
  }

  [Wrapper("AcDbSurface")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Surface>))]
  public class Surface : Entity
  {
    unsafe internal OdDbSurface* GetImpObj()
    {
      var rv = (OdDbSurface*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return rv;
    }

    protected internal Surface(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
