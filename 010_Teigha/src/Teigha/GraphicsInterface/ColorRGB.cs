#pragma warning disable 1591

using System;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  /// <summary>
  /// Defines a structure for color.
  /// </summary>
  [Wrapper("OdGiColorRGB")]
  public struct ColorRGB
  {
    public ColorRGB(double red, double green, double blue)
    {
      m_red = red;
      m_green = green;
      m_blue = blue;
    }

    internal ColorRGB(System.IntPtr unmanagedPointer)
    {
    }

    internal void init()
    {
      m_red = 0.0;
      m_green = 0.0;
      m_blue = 0.0;
    }

    /// <summary>
    /// The light intensity of blue in the red-green-blue component color model.
    /// </summary>
    /// <value>A floating point number that indicates the linear intensity of blue.</value>
    public double Blue
    {
      get { return m_blue; }
      set { m_blue = value; }
    }

    /// <summary>
    /// The light intensity of green in the red-green-blue component color model.
    /// </summary>
    /// <value>A floating point number that indicates the linear intensity of green.</value>
    public double Green
    {
      get { return m_green; }
      set { m_green = value; }
    }

    /// <summary>
    /// The light intensity of red in the red-green-blue component color model.
    /// </summary>
    /// <value>A floating point number that indicates the linear intensity of red.</value>
    public double Red
    {
      get { return m_red; }
      set { m_red = value; }
    }

    internal double m_red;
    internal double m_green;
    internal double m_blue;
  }
}
