/*
 * The native half of View and PageParams: setting the view's camera and the page's size and
 * margins, each through a Module1 call on the native object.
 */
using System;
using Teigha.Geometry;

namespace Teigha.GraphicsSystem
{
  public partial class View
  {
    public virtual unsafe void SetView(Point3d position, Point3d target, Vector3d upVector, double fieldWidth, double fieldHeight, Projection projection)
    {
      Module1.GsViewSetView(GetImpObj(), position, target, upVector, fieldWidth, fieldHeight, projection);
      GC.KeepAlive(this);
    }
  }

  public sealed partial class PageParams
  {
    public unsafe void setParams(double dPaperWidth, double dPaperHeight, double dLeftMargin, double dRightMargin, double dTopMargin, double dBottomMargin)
    {
      Module1.GsPageParamsSet(GetImpObj(), dPaperWidth, dPaperHeight, dLeftMargin, dRightMargin, dTopMargin, dBottomMargin);
      GC.KeepAlive(this);
    }
  }
}
