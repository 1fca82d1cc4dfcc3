/*
 * An element of a multiline style, holding an offset, a color and a linetype id. Its values are
 * set only by the constructor and read back through getters.
 */
using System;

#pragma warning disable 1591

namespace Teigha.DatabaseServices
{
  public struct MlineStyleElement
  {
    internal double m_offset;
    internal Teigha.Colors.Color m_color;
    internal ObjectId m_linetypeId;

    public MlineStyleElement(double offset, Teigha.Colors.Color color, ObjectId linetypeId)
    {
      m_offset = offset;
      m_color = color;
      m_linetypeId = linetypeId;
    }

    public string ToString(IFormatProvider provider)
    {
      // Reads the color through the Color property, so a default element with a null color prints
      // a new Color instead of throwing.
      return string.Format(provider, "({0},{1},{2})", m_offset, Color.ToString(provider), m_linetypeId.ToString(provider));
    }

    public override string ToString()
    {
      // A null provider makes string.Format use the current culture.
      return ToString(null);
    }

    public Teigha.Colors.Color Color
    {
      get
      {
        // Stores the new Color in this copy of the struct, so later reads of this copy return the
        // same instance.
        if (m_color == null)
          m_color = new Teigha.Colors.Color();
        return m_color;
      }
    }

    public ObjectId LinetypeId
    {
      get
      {
        return m_linetypeId;
      }
    }

    public double Offset
    {
      get
      {
        return m_offset;
      }
    }
  }
}
