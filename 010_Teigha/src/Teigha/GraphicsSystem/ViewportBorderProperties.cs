/*
 * Immutable value pair of a border color and an integer weight, set only through the constructor.
 */
using System;
using System.Drawing;

using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
  public struct ViewportBorderProperties
  {
    private Color m_color;
    private Int32 m_weight;

    public ViewportBorderProperties(Color color, Int32 weight)
    {
      m_color = color;
      m_weight = weight;
    }

    public Color Color { get { return m_color; } }
    
    /// <summary>
    /// Stored unchecked, so any Int32, negatives included, comes back as given.
    /// </summary>
    public Int32 Weight { get { return m_weight; } }
  }
}
