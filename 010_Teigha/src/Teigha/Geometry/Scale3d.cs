/*
 * Scale factors along X, Y and Z as a plain value type.
 */
namespace Teigha.Geometry
{
  [Teigha.Runtime.Wrapper("OdGeScale3d")]
  public struct Scale3d
  {
    internal double m_x;
    internal double m_y;
    internal double m_z;

    public Scale3d(double factorX, double factorY, double factorZ)
    {
      m_x = factorX;
      m_y = factorY;
      m_z = factorZ;
    }
  }
}
