/*
 * A new line, empty or from its two end points; the native line is made through a Module1 call.
 */
using System;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public partial class Line
  {
    public unsafe Line()
      : base(new IntPtr(Module1.DbLineNew()), true)
    {
    }

    public Line(Point3d pointer1, Point3d pointer2)
      : this()
    {
      StartPoint = pointer1;
      EndPoint = pointer2;
    }
  }
}
