/*
 * Holds a view's front and back clipping settings as an immutable value: two flags saying whether
 * each plane clips, and two distances for the planes. Flags compare exactly and distances compare
 * within a tolerance, and the operators always use Tolerance.Global.
 */
using System;

namespace Teigha.GraphicsInterface
{
  using Geometry; 

  public struct FrontAndBackClipping
  {
    internal bool m_clipFront, m_clipBack;
    internal double m_front, m_back;
    
    public FrontAndBackClipping(bool clipFront, bool clipBack, double front, double back)
    {
      m_clipFront = clipFront;
      m_clipBack = clipBack;
      m_front = front;
      m_back = back;
    }
    
    public bool ClipFront { get { return m_clipFront; } }
    
    public bool ClipBack { get { return m_clipBack; } }
    
    public double Front { get { return m_front; } }
    
    public double Back { get { return m_back; } }
    
    /// <summary>
    /// Distances match only when their difference is strictly less than equalPoint, so with an
    /// equalPoint of 1e-6, fronts 1.0 and 1.0000005 match but 1.0 and 1.00001 do not.
    /// </summary>
    public bool IsEqualTo(FrontAndBackClipping a, Tolerance tolerance)
    {
      return (m_clipBack == a.m_clipBack) && 
             (m_clipFront == a.m_clipFront) &&           
             (Math.Abs(m_front - a.m_front) < tolerance.m_equalPoint) &&
             (Math.Abs(m_back - a.m_back) < tolerance.m_equalPoint);
    }
    
    public bool IsEqualTo(FrontAndBackClipping a)
    {
      return IsEqualTo(a, Tolerance.Global);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    
    public static bool operator == (FrontAndBackClipping a, FrontAndBackClipping b)
    {
      return a.IsEqualTo(b, Tolerance.Global);
    }

    public static bool operator != (FrontAndBackClipping a, FrontAndBackClipping b)
    {
      return !a.IsEqualTo(b, Tolerance.Global);
    }
  }
}
