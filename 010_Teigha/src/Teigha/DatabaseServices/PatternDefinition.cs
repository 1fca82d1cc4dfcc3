using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Contains parameters for and one line of the hatch pattern defined in the PatternDefinition struct.
  /// </summary>
  public struct PatternDefinition
  {
    internal double angle;
    internal double baseX;
    internal double baseY;
    internal double offsetX;
    internal double offsetY;
    internal DoubleCollection dashes;

    /// <summary>
    /// Constructor.
    /// </summary>
    public PatternDefinition(double patternAngle, Point2d basePoint, Point2d offsetVector, DoubleCollection dashOffsets)
    {
      angle = patternAngle;
      baseX = basePoint.x;
      baseY = basePoint.y;
      offsetX = offsetVector.x;
      offsetY = offsetVector.y;
      dashes = dashOffsets;
    }

    /// <summary>
    /// Gets the angle of this line of the hatch pattern.
    /// </summary>
    public double Angle
    {
      get
      {
        return angle;
      }
    }

    public double BaseX
    {
      get
      {
        return baseX;
      }
    }

    public double BaseY
    {
      get
      {
        return baseY;
      }
    }

    public double OffsetX
    {
      get
      {
        return offsetX;
      }
    }

    public double OffsetY
    {
      get
      {
        return offsetY;
      }
    }

    public DoubleCollection GetDashes()
    {
      return dashes;
    }
  }
}
