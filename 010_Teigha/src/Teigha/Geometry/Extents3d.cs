/*
 * Axis-aligned bounding boxes as plain value types: the minimum and the maximum corner.
 */
namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGeExtents3d")]
  public struct Extents3d
  {
    private Point3d m_min;
    private Point3d m_max;

    /// <summary>
    /// Makes the extents empty: the minimum above the maximum, so the first added point sets both.
    /// </summary>
    internal void init()
    {
      m_min = new Point3d(1e20, 1e20, 1e20);
      m_max = new Point3d(-1e20, -1e20, -1e20);
    }

    public Point3d MinPoint
    {
      get { return m_min; }
    }

    public Point3d MaxPoint
    {
      get { return m_max; }
    }
  }

  [Teigha.Runtime.Wrapper("OdGeExtents2d")]
  public struct Extents2d
  {
    private Point2d m_min;
    private Point2d m_max;

    public Extents2d(Point2d min, Point2d max)
    {
      m_min = min;
      m_max = max;
    }

    public Point2d MinPoint
    {
      get { return m_min; }
    }

    public Point2d MaxPoint
    {
      get { return m_max; }
    }
  }
}
