/*
 * Holds three results of a revolve-curve check: closed, end points on the axis, and planar. Only
 * code in this assembly can set them, through the internal fields.
 */
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  public partial class RevolveOptionsCheckRevolveCurveOut
  {
    internal bool m_closed;
    internal bool m_endPointsOnAxis;
    internal bool m_planar;

    /// <summary>
    /// Leaves all three flags false until the fields are set.
    /// </summary>
    public RevolveOptionsCheckRevolveCurveOut()
    {
    }

    public bool Closed
    {
      // The getters marshal their bool as a single byte.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_closed;
      }
    }
    public bool EndPointsOnAxis
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_endPointsOnAxis;
      }
    }
    public bool Planar
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_planar;
      }
    }
  }
}
