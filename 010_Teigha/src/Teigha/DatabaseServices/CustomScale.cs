/*
 * Value type holding a numerator and a denominator exactly as given, with no reduction or zero
 * check. Equality treats the pair as a 2D point and compares it within either the global tolerance
 * or a supplied one.
 */
namespace Teigha.DatabaseServices
{
  using System ;
  using Teigha.Runtime ;
  using Teigha.Geometry ;

  public struct CustomScale
  {
    internal double m_denominator;
    internal double m_numerator;

    public CustomScale(double numerator, double denominator)
    {
      m_numerator = numerator;
      m_denominator = denominator;
    }

    public double Numerator
    {
      get
      {
        return m_numerator;
      }
    }

    public double Denominator
    {
      get
      {
        return m_denominator;
      }
    }

    public string ToString(IFormatProvider provider)
    {
      // Formats as (numerator,denominator); a null provider falls back to current-culture number
      // formatting.
      return string.Format(provider, "({0},{1})", m_numerator, m_denominator);
    }

    public override string ToString()
    {
      return ToString(null);
    }

    public override bool Equals(object obj)
    {
      // Null or any object of another type is simply unequal.
      if (!(obj is CustomScale))
        return false;
      CustomScale scale = (CustomScale)obj;

      return IsEqualTo(scale, Tolerance.Global);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public bool IsEqualTo(CustomScale a, Tolerance tolerance)
    {
      bool ret;

      double d1 = m_numerator - a.m_numerator;
      double d2 = m_denominator - a.m_denominator;

      // Takes the distance between the pairs as a vector, so (1,2) against (1,2.0003) gives
      // 0.0003; a distance exactly equal to the threshold counts as unequal.
      if (Math.Sqrt(d2 * d2 + d1 * d1) >= tolerance.m_equalVector)
        ret = false;
      else
        ret = true;

      return ret;
    }

    public bool IsEqualTo(CustomScale a)
    {
      Tolerance tol = Tolerance.Global;
      return this.IsEqualTo(a, tol);
    }


    public static bool operator ==(CustomScale a, CustomScale b)
    {
      Tolerance tol = Tolerance.Global;
      return a.IsEqualTo(b, tol);
    }

    public static bool operator !=(CustomScale a, CustomScale b)
    {
      Tolerance tol = Tolerance.Global;
      return !(a.IsEqualTo(b, tol));
    }
  }
}
