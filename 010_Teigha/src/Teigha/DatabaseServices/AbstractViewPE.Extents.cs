/*
 * Small native halves: zooming an abstract view to extents with a margin factor, the wrapper
 * constructor of AbstractViewportData, and a bulge vertex list read from native point and bulge
 * arrays.
 */
using System;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public partial class AbstractViewPE
  {
    public unsafe bool ZoomExtents(BoundBlock3d pExtents, double coef)
    {
      bool ret = Module1.DbAbstractViewPEZoomExtents(GetImpObj(), pExtents.UnmanagedObject, coef);
      GC.KeepAlive(this);
      GC.KeepAlive(pExtents);
      return ret;
    }
  }

  public partial class AbstractViewportData
  {
    internal AbstractViewportData(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }

  public partial class BulgeVertexCollection
  {
    internal unsafe BulgeVertexCollection(Block03* verts, Block51* bulges)
    {
      int n = Module1.GePoint2dArrayLength(verts);
      int nb = Module1.GeDoubleArrayLength(bulges);
      for (int i = 0; i < n; i++)
        Add(new BulgeVertex(Module1.GePoint2dArrayGetAt(verts, i), i < nb ? Module1.GeDoubleArrayGetAt(bulges, i) : 0.0));
    }
  }
}
