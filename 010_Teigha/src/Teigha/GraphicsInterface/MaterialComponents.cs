using System;

namespace Teigha.GraphicsInterface
{
  public struct MaterialDiffuseComponent
  {
    internal MaterialColor m_color;
    internal MaterialMap m_map;

    public MaterialDiffuseComponent(MaterialColor color, MaterialMap map)
    {
      m_color = color;
      m_map = map;
    }

    /// <summary>
    /// Native pointers are turned into wrappers here, so the struct holds no raw pointer;
    /// MaterialMap.Create yields null for a null map pointer.
    /// </summary>
    internal unsafe MaterialDiffuseComponent(OdGiMaterialColor* color, OdGiMaterialMap* map)
    {
      m_color = MaterialColor.Create(color);
      m_map = MaterialMap.Create(map);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public static bool operator == (MaterialDiffuseComponent a, MaterialDiffuseComponent b)
    {
      // Object.Equals treats two null wrappers as equal and otherwise calls the wrapper's Equals,
      // which for MaterialColor compares native pointers, so two distinct wrappers of one native
      // colour still match.
      return Object.Equals(a.m_map, b.m_map) && Object.Equals(a.m_color, b.m_color);
    }

    public static bool operator != (MaterialDiffuseComponent a, MaterialDiffuseComponent b)
    {
      return !(a == b);
    }

    public string ToString(IFormatProvider provider)
    {
      // The casts to Object make the null test a plain reference check rather than MaterialMap's
      // == operator; with both wrappers missing the result is "(null,null)".
      string map = ((Object)m_map != null) ? m_map.ToString() : "null";
      string color = ((Object)m_color != null) ? m_color.ToString() : "null";
      return String.Format(provider, "({0},{1})", color, map);
    }

    public override string ToString()
    {
      return ToString(null);
    }

    public MaterialColor Color { get { return m_color; } }

    public MaterialMap Map { get { return m_map; } }
  }

  public struct MaterialNormalMapComponent
  {
    internal MaterialMap m_map;
    internal NormalMapMethod m_method;
    internal double m_strength;

    public MaterialNormalMapComponent(MaterialMap map, NormalMapMethod method, double strength)
    {
      m_method = method;
      m_map = map;
      m_strength = strength;
    }

    internal unsafe MaterialNormalMapComponent(OdGiMaterialMap* map, NormalMapMethod method, double strength)
    {
      m_map = MaterialMap.Create(map);
      m_method = method;
      m_strength = strength;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public static bool operator == (MaterialNormalMapComponent a, MaterialNormalMapComponent b)
    {
      // Method and strength are compared exactly, with no tolerance, so strengths 1.0 and
      // 1.0000001 make the components unequal.
      return Object.Equals(a.m_map, b.m_map) && a.m_method == b.m_method && a.m_strength == b.m_strength;
    }

    public static bool operator != (MaterialNormalMapComponent a, MaterialNormalMapComponent b)
    {
      return !(a == b);
    }

    /// <summary>
    /// With a null provider, as from ToString(), the strength is formatted with the current
    /// culture, so 0.5 prints as 0,5 where the culture uses a comma decimal separator.
    /// </summary>
    public string ToString(IFormatProvider provider)
    {
      string map = ((Object)m_map != null) ? m_map.ToString() : "null";
      return String.Format(provider, "({0},{1},{2})", map, m_method, m_strength);
    }

    public override string ToString()
    {
      return ToString(null);
    }

    public NormalMapMethod Method { get { return m_method; } }

    public MaterialMap Map { get { return m_map; } }

    public double Strength { get { return m_strength; } }
  }

  public struct MaterialOpacityComponent
  {
    internal MaterialMap m_map;
    internal double m_percentage;

    /// <summary>
    /// The percentage is stored as given; no range is checked here.
    /// </summary>
    public MaterialOpacityComponent(double percentage, MaterialMap map)
    {
      m_map = map;
      m_percentage = percentage;
    }

    internal unsafe MaterialOpacityComponent(double percentage, OdGiMaterialMap* map)
    {
      m_map = MaterialMap.Create(map);
      m_percentage = percentage;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public static bool operator == (MaterialOpacityComponent a, MaterialOpacityComponent b)
    {
      return Object.Equals(a.m_map, b.m_map) && a.m_percentage == b.m_percentage;
    }

    public static bool operator != (MaterialOpacityComponent a, MaterialOpacityComponent b)
    {
      return !(a == b);
    }

    public string ToString(IFormatProvider provider)
    {
      string map = ((Object)m_map != null) ? m_map.ToString() : "null";
      return String.Format(provider, "({0},{1})", map, m_percentage);
    }

    public override string ToString()
    {
      return ToString(null);
    }

    public MaterialMap Map { get { return m_map; } }

    public double Percentage { get { return m_percentage; } }
  }

  public struct MaterialRefractionComponent
  {
    internal double m_index;
    internal MaterialMap m_map;

    /// <summary>
    /// Opacity and refraction take the number first and the map second, unlike the diffuse and
    /// specular constructors.
    /// </summary>
    public MaterialRefractionComponent(double index, MaterialMap map)
    {
      m_map = map;
      m_index = index;
    }

    internal unsafe MaterialRefractionComponent(double index, OdGiMaterialMap* map)
    {
      m_map = MaterialMap.Create(map);
      m_index = index;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public static bool operator == (MaterialRefractionComponent a, MaterialRefractionComponent b)
    {
      return Object.Equals(a.m_map, b.m_map) && a.m_index == b.m_index;
    }

    public static bool operator != (MaterialRefractionComponent a, MaterialRefractionComponent b)
    {
      return !(a == b);
    }

    public string ToString(IFormatProvider provider)
    {
      string map = ((Object)m_map != null) ? m_map.ToString() : "null";
      return String.Format(provider, "({0},{1})", map, m_index);
    }

    public override string ToString()
    {
      return ToString(null);
    }

    public MaterialMap Map { get { return m_map; } }

    public double Index { get { return m_index; } }
  }

  public struct MaterialSpecularComponent
  {
    internal MaterialColor m_color;
    internal double m_gloss;
    internal MaterialMap m_map;

    public MaterialSpecularComponent(MaterialColor color, MaterialMap map, double gloss)
    {
      m_color = color;
      m_gloss = gloss;
      m_map = map;
    }

    internal unsafe MaterialSpecularComponent(OdGiMaterialColor* color, OdGiMaterialMap* map, double gloss)
    {
      m_map = MaterialMap.Create(map);
      m_gloss = gloss;
      m_color = MaterialColor.Create(color);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public static bool operator == (MaterialSpecularComponent a, MaterialSpecularComponent b)
    {
      // All three of map, gloss and colour must match, and gloss uses exact double comparison.
      return Object.Equals(a.m_map, b.m_map) && a.m_gloss == b.m_gloss && Object.Equals(a.m_color, b.m_color);
    }

    public static bool operator != (MaterialSpecularComponent a, MaterialSpecularComponent b)
    {
      return !(a == b);
    }

    public string ToString(IFormatProvider provider)
    {
      string color = ((Object)m_color != null) ? m_color.ToString() : "null";
      string map = ((Object)m_map != null) ? m_map.ToString() : "null";
      // The output order is map, gloss, colour, unlike the constructor's colour, map, gloss: a
      // missing map and colour with gloss 0.5 print as "(null,0.5,null)" under a culture using a
      // dot.
      return String.Format(provider, "({0},{1},{2})", map, m_gloss, color);
    }

    public override string ToString()
    {
      return ToString(null);
    }

    public MaterialMap Map { get { return m_map; } }

    public double Gloss { get { return m_gloss; } }

    public MaterialColor Color { get { return m_color; } }
  }
}
