/*
 * Holds plain managed types for polygon work next to a thin multi-polygon entity wrapper.
 * BulgeVertex pairs a 2D point with a unitless bulge. BulgeVertexCollection is a typed list of
 * them built on CollectionBase. The two mesh point map structs pair source and destination points,
 * either singly or as two collections matched by index.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using System.Collections;
  using Teigha.Runtime;
  using Teigha.Geometry;

  public sealed class BulgeVertex
  {
    private Point2d m_vertex;
    private double m_bulge;

    /// <summary>
    /// Stores both values as given; no range check is made on the bulge.
    /// </summary>
    public BulgeVertex( Point2d point, double bulge ) : base()
    {
      m_vertex = point;
      m_bulge = bulge;
    }

    [UnitType(UnitType.Unitless)]
    public double Bulge
    {
      get
      {
        return m_bulge;
      }
      set
      {
        m_bulge = value;
      }
    }

    public Point2d Vertex
    {
      get
      { 
        return m_vertex; 
      }
      set
      { 
        m_vertex = value; 
      }
    }
  }

  public partial class BulgeVertexCollection : CollectionBase, IList
  {
    /// <summary>
    /// Constructs a new, empty <see cref="BulgeVertexCollection"/> instance.
    /// </summary>
    public BulgeVertexCollection() : base()
    { 
    }

    /// <summary>
    /// Adds straight to InnerList, which skips CollectionBase's OnValidate and OnInsert hooks. The
    /// parameter type limits entries to a BulgeVertex or null.
    /// </summary>
    public int Add(BulgeVertex value)
    {
      var retval = InnerList.Add(value);
      GC.KeepAlive(this);
      return retval;
    }

    public bool Contains(BulgeVertex value)
    {
      var retval = InnerList.Contains(value);
      GC.KeepAlive(this);
      return retval;
    }

    public void CopyTo(BulgeVertex[] array, int index)
    {
      InnerList.CopyTo(array, index);
    }

    public int IndexOf(BulgeVertex value)
    {
      var retval = InnerList.IndexOf(value);
      GC.KeepAlive(this);
      return retval;
    }

    public void Insert(int index, BulgeVertex value)
    {
      InnerList.Insert(index, value);
    }

    /// <summary>
    /// CollectionBase calls this before its own IList inserts and sets; null or any object that is
    /// not a BulgeVertex throws InvalidCastException.
    /// </summary>
    protected override void OnValidate(object value)
    {
      if (!(value is BulgeVertex))
        throw new InvalidCastException();
    }

    public void Remove(BulgeVertex value)
    {
      InnerList.Remove(value);
    }

    public BulgeVertex this[int index]
    {
      get
      {
        var retval = (BulgeVertex)InnerList[index];
        GC.KeepAlive(this);
        return retval;
      }
      set
      {
        InnerList[index] = value;
      }
    }

    /// <summary>
    /// The explicit IList indexer lets untyped callers reach the same list; it reads and writes
    /// InnerList directly without calling OnValidate.
    /// </summary>
    object IList.this[int index]
    {
      get
      {
        var retval = InnerList[index];
        GC.KeepAlive(this);
        return retval;
      }
      set
      {
        InnerList[index] = value;
      }
    }
  }

  [Wrapper("AcDbMPolygon")]
  public class MPolygon : Entity
  {
    private unsafe OdDbMPolygon* GetImpObj()
    {
      var retval = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbMPolygon*)retval;
    }
    
    internal MPolygon(System.IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }

  /// <summary>
  /// A list of 2d points, associated to another list of 2d points via their order in the list
  /// </summary>
  public struct MeshPointMaps
  {
    internal Point2dCollection m_destPts;
    internal Point2dCollection m_sourcePts;

    /// <summary>
    /// Keeps references to both collections as passed. Nothing checks that their counts match,
    /// although points are paired by position.
    /// </summary>
    public MeshPointMaps(Point2dCollection sourcePts, Point2dCollection destPts)
    {
      m_sourcePts = sourcePts;
      m_destPts = destPts;
    }

    public Point2dCollection DestPonints
    {
      get { return m_destPts; }
      set { m_destPts = value; }
    }

    public Point2dCollection SourcePonints
    {
      get { return m_sourcePts; }
      set { m_sourcePts = value; }
    }
  }

  /// <summary>
  /// Pairs one source point with its destination point; the constructor takes the source first even
  /// though the fields list the destination first.
  /// </summary>
  public struct MeshPointMap
  {
    internal Teigha.Geometry.Point2d m_destPt;
    internal Teigha.Geometry.Point2d m_sourcePt;

    public MeshPointMap(Teigha.Geometry.Point2d sourcePt, Teigha.Geometry.Point2d destPt)
    {
      m_sourcePt = sourcePt;
      m_destPt = destPt;
    }

    public Teigha.Geometry.Point2d DestPoint
    {
      get { return m_destPt; }
      set { m_destPt = value; }
    }

    public Teigha.Geometry.Point2d SourcePoint
    {
      get { return m_sourcePt; }
      set { m_sourcePt = value; }
    }
  }
}
