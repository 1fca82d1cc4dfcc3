/*
 * Managed lists of doubles and of 2d points, used for knots, weights, dash lengths and point maps.
 */
using System;
using System.Collections.ObjectModel;

namespace Teigha.Geometry
{
  public sealed class DoubleCollection : Collection<double>
  {
    /// <summary>
    /// True when both lists have the same length and each pair of items differs by at most tolerance.
    /// </summary>
    internal static bool IsEqualTo(DoubleCollection a, DoubleCollection b, double tolerance)
    {
      if (a == null || b == null)
        return a == b;
      if (a.Count != b.Count)
        return false;
      for (int i = 0; i < a.Count; i++)
      {
        if (Math.Abs(a[i] - b[i]) > tolerance)
          return false;
      }
      return true;
    }
  }

  public sealed class Point2dCollection : Collection<Point2d>
  {
  }
}
