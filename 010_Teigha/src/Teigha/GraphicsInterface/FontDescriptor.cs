/*
 * Value describing a font by typeface, bold, italic, character set, and pitch and family. These
 * are set through the constructor and read back through properties. Equality compares all five
 * fields, with the typeface compared ordinally. ToString prints the fields in a fixed order.
 */
using System;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Teigha.GraphicsInterface
{
  /// <summary>
  /// Describes a font.
  /// </summary>
  public struct FontDescriptor
  {
    internal string m_typeFace;
    internal int m_characterSet;
    internal int m_pitchAndFamily;
    internal bool m_italic;
    internal bool m_bold;

    public FontDescriptor(
      string typeFace,
      bool bold,
      bool italic,
      int characters,
      int pitchAndFamily)
    {
      this.m_bold = bold;
      // The characters argument fills the character set field.
      this.m_characterSet = characters;
      this.m_italic = italic;
      this.m_pitchAndFamily = pitchAndFamily;
      this.m_typeFace = typeFace;
    }

    public override int GetHashCode() => base.GetHashCode();

    public static bool operator ==(FontDescriptor a, FontDescriptor b)
    {
      // CompareOrdinal makes the typeface test case-sensitive, so "Arial" and "arial" differ; two
      // null typefaces compare as equal.
      return a.m_bold == b.m_bold && a.m_characterSet == b.m_characterSet && (a.m_italic == b.m_italic && a.m_pitchAndFamily == b.m_pitchAndFamily) && 0 == string.CompareOrdinal(a.m_typeFace, b.m_typeFace);
    }

    public static bool operator !=(FontDescriptor a, FontDescriptor b) => !(a == b);

    public string ToString(IFormatProvider provider)
    {
      // Output order is bold, character set, italic, pitch and family, typeface. For example, a
      // bold non-italic Arial prints as (True,0,False,34,Arial) when its character set is 0 and
      // its pitch and family is 34.
      return string.Format(provider, "({0},{1},{2},{3},{4})", (object) this.m_bold, (object) this.m_characterSet, (object) this.m_italic, (object) this.m_pitchAndFamily, (object) this.m_typeFace);
    }

    public override string ToString()
    {
      return this.ToString((IFormatProvider) null);
    }

    /// <summary>   
    /// Specifies if the font uses bold style. 
    /// </summary>
    /// <returns>
    /// true if font is bold; otherwise false.
    /// </returns>

    public bool Bold => this.m_bold;

    public int CharacterSet
    {
      get
      {
        return this.m_characterSet;
      }
    }

    public bool Italic => this.m_italic;

    public int PitchAndFamily
    {
      get
      {
        return this.m_pitchAndFamily;
      }
    }

    public string TypeFace
    {
      get
      {
        return this.m_typeFace;
      }
    }
  }
}
