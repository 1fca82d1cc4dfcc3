#pragma warning disable 1591 

using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  using Teigha.Runtime;
  using Teigha.Geometry;

  /// <summary>
  /// The output types for Loft profile checking.
  /// </summary>
  public partial class LoftOptionsCheckCurvesOut
  {
    internal bool    m_allClosed;
    internal bool    m_allOpen;
    internal bool    m_allPlanar;

    public LoftOptionsCheckCurvesOut()
    {
    }

    /// <summary>
    /// If true all selected profile curves are closed, otherwise false.
    /// </summary>
    public bool AllClosed
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_allClosed;
      }
    }

    /// <summary>
    /// If true all selected profile curves are open, otherwise false.
    /// </summary>
    public bool AllOpen
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_allOpen;
      }
    }

    /// <summary>
    /// If true all selected profile curves are planar, otherwise false.
    /// </summary>
    public bool AllPlanar
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_allPlanar;
      }
    }
  }
}
