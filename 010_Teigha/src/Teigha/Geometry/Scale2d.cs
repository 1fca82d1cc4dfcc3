/*
 * Pair of X and Y scale factors with array conversion, indexed access, formatting and approximate
 * equality. The convenience members fill in Tolerance.Global and forward to the IsEqualTo and
 * IsProportional overloads that take a tolerance, or to PostMultiplyBy.
 */
using System;
using Teigha.Runtime;
using Teigha;

namespace Teigha.Geometry
{
  [WrapperAttribute("OdGeScale2d")]
  public partial struct Scale2d
  {
    internal double m_x;
    internal double m_y;

    public Scale2d(double x, double y)
    {
      m_x = x; m_y = y;
    }

    public Scale2d(double[] xy)
    {
      // Only elements 0 and 1 are read, so a shorter array throws IndexOutOfRangeException and any
      // extra elements are ignored.
      m_x = xy[0]; m_y = xy[1];
    }


    public double[] ToArray()
    {
      double[] xy = new double[2];
      xy[0] = m_x; xy[1] = m_y;
      return xy ;
    }

    public double X { get { return m_x; } }
    public double Y { get { return m_y; } }

[System.Runtime.CompilerServices.IndexerName("Coordinate")]
    public double this[int index]
    {
      get
      {
        switch (index)
        {
          case 0: return m_x;
          case 1: return m_y;
          // Index 0 is X and index 1 is Y; any other index throws.
          default: throw new ArgumentOutOfRangeException("index");
        }
      }
    }


    public string ToString(IFormatProvider provider)
    {
      return string.Format(provider, "({0},{1})", m_x, m_y);
    }

    public override string ToString()
    {
      return ToString(null);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public bool IsEqualTo(Scale2d a)
    {
      Tolerance tol = Tolerance.Global;
      return this.IsEqualTo(a, tol);
    }

    /// <summary>
    /// Equality holds within the global tolerance and is not an exact comparison.
    /// </summary>
    public static bool operator ==(Scale2d a, Scale2d b)
    {
      Tolerance tol = Tolerance.Global;
      return a.IsEqualTo(b, tol);
    }

    public static bool operator !=(Scale2d a, Scale2d b)
    {
      Tolerance tol = Tolerance.Global;
      return !(a.IsEqualTo(b, tol));
    }

    public Scale2d MultiplyBy(double factor)
    {
      // Delegates to the scalar multiplication operator.
      return this * factor;
    }

    public static Scale2d operator *(Scale2d a, Scale2d b)
    {
      // a * b is a post-multiplied by b.
      return a.PostMultiplyBy(b);
    }

    public bool IsProportional()
    {
      Tolerance tol = Tolerance.Global;
      return this.IsProportional(tol);
    }
  }
}
