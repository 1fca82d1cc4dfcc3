using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  public struct GradientColor
  {
    internal Color m_color;
    internal float m_value;
    
    // Gradient color structure constructor
    public GradientColor(Color color, float value)
    {
      m_color = color;
      m_value = value;
    }
    // Gets gradient color
    public Color get_Color()
    {
      return m_color;
    }
    // Gets gradient value
    public float get_Value()
    {
      return m_value;
    }
  }
}
