#pragma warning disable 1591

using System.Runtime.InteropServices;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// A class library that represents the boundary of a hatch pattern in a Hatch entity.
  /// </summary>
  /// <remarks>
  /// A hatch loop component may consist of multiple curves or a polyline.
  /// </remarks>
  /// <seealso cref="Hatch.AppendLoop(HatchLoopTypes, ObjectId[])"/>
  /// <seealso cref="Hatch.AppendLoop(HatchLoopTypes, BulgeVertexCollection)"/>
  /// <seealso cref="Hatch.GetLoopAt"/>
  public sealed class HatchLoop
  {
    /// <summary>
    /// Initializes a new instance of the HatchLoop class.
    /// </summary>
    /// <param name="loopType">Defines the type of loop</param>
    public HatchLoop(HatchLoopTypes loopType)
    {
      m_loopType = loopType;
      if (((int)loopType & 2) != 0)
        m_polyline = new BulgeVertexCollection();
      else
        m_curves = new Geometry.Curve2dCollection();
    }

    internal unsafe HatchLoop(int loopType, NativeRecord72* edgePtrs)
    {
      m_loopType = (HatchLoopTypes)loopType;
      m_curves = new Geometry.Curve2dCollection(edgePtrs);
    }

    internal unsafe HatchLoop(int loopType, Block03* verts, Block51* bulges)
    {
      m_polyline = new BulgeVertexCollection(verts, bulges);
      m_loopType = (HatchLoopTypes)loopType;
    }

    /// <summary>
    /// The Curves collection
    /// </summary>
    /// <value>A collections of curves that comprises the hatch loop.</value>
    public Geometry.Curve2dCollection Curves { get { return m_curves; } }

    /// <summary>
    /// Gets a value indicating whether the loop is a wipeout (ie, polyline).
    /// </summary>
    /// <value> True if loop is a wipeout, false otherwise</value>
    public bool IsPolyline { 
      [return: MarshalAs(UnmanagedType.U1)]
      get 
      { 
        return ((int)m_loopType & 2) != 0;
      } 
    }

    /// <summary>
    /// The hatch loop type value.  This value is defined by the HatchLoopTypes enumeration.
    /// </summary>
    public HatchLoopTypes LoopType { get { return m_loopType; } }

    /// <summary>
    /// Reference to the polyline that is treated as a wipeout if IsPolyline flag is true
    /// </summary>
    /// <value>The BulgeVertexCollection that defines the wipeout, or null if IsPolyline is false</value>
    public BulgeVertexCollection Polyline { get { return m_polyline; } }

    private Geometry.Curve2dCollection m_curves = null;
    private HatchLoopTypes m_loopType;
    private BulgeVertexCollection m_polyline = null;
  };
}
