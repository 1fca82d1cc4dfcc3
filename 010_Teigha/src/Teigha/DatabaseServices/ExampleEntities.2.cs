/*
 * The members of the drawing entities that plug-ins create and edit: new lines, polyline
 * vertices, hatches, solids and views. Each forwards to the native object through a Module1 call.
 */
using System;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public enum HatchPatternType
  {
    PreDefined = 1,
  }

  public enum BooleanOperationType
  {
    BoolIntersect = 1,
  }

  public partial class Line
  {
    public unsafe Line()
      : base(new IntPtr(Module1.DbLineNew()), true)
    {
    }

    public Line(Point3d pointer1, Point3d pointer2)
      : this()
    {
      StartPoint = pointer1;
      EndPoint = pointer2;
    }
  }

  public partial class Polyline
  {
    public unsafe int NumberOfVertices
    {
      get
      {
        int ret = Module1.DbPolylineNumVerts(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe Point3d GetPoint3dAt(int value)
    {
      Point3d ret = Module1.DbPolylineGetPoint3dAt(GetImpObj(), value);
      GC.KeepAlive(this);
      return ret;
    }
  }

  public partial class Hatch
  {
    public unsafe Hatch()
      : this(new IntPtr(Module1.DbHatchNew()), true)
    {
    }

    public unsafe void SetHatchPattern(HatchPatternType patternType, string patternName)
    {
      Module1.DbHatchSetPattern(GetImpObj(), patternType, patternName);
      GC.KeepAlive(this);
    }

    public unsafe bool Associative
    {
      get
      {
        bool ret = Module1.DbHatchAssociative(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbHatchSetAssociative(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe void AppendLoop(HatchLoopTypes loopType, ObjectIdCollection dbObjIds)
    {
      ObjectId[] ids = new ObjectId[dbObjIds.Count];
      dbObjIds.CopyTo(ids, 0);
      Module1.DbHatchAppendLoop(GetImpObj(), (int)loopType, ids);
      GC.KeepAlive(this);
    }

    public unsafe void EvaluateHatch(bool underEstimateNumLines)
    {
      Module1.DbHatchEvaluate(GetImpObj(), underEstimateNumLines);
      GC.KeepAlive(this);
    }
  }

  public partial class Solid3d
  {
    public unsafe Solid3d()
      : this(new IntPtr(Module1.Db3dSolidNew()), true)
    {
    }

    public unsafe void CreateBox(double xLen, double yLen, double zLen)
    {
      Interop.Check(Module1.Db3dSolidCreateBox(GetImpObj(), xLen, yLen, zLen));
      GC.KeepAlive(this);
    }

    public unsafe void CreateFrustum(double height, double xRadius, double yRadius, double topXRadius)
    {
      Interop.Check(Module1.Db3dSolidCreateFrustum(GetImpObj(), height, xRadius, yRadius, topXRadius));
      GC.KeepAlive(this);
    }

    public unsafe bool CheckInterference(Solid3d otherSolid)
    {
      bool ret = Module1.Db3dSolidCheckInterference(GetImpObj(), otherSolid.GetImpObj());
      GC.KeepAlive(this);
      GC.KeepAlive(otherSolid);
      return ret;
    }

    public unsafe void BooleanOperation(BooleanOperationType operation, Solid3d solid)
    {
      Interop.Check(Module1.Db3dSolidBooleanOper(GetImpObj(), operation, solid.GetImpObj()));
      GC.KeepAlive(this);
      GC.KeepAlive(solid);
    }
  }

  public partial class ViewTableRecord
  {
    public unsafe ViewTableRecord()
      : this(new IntPtr(Module1.DbViewTableRecordNew()), true)
    {
    }

    public unsafe Point2d CenterPoint
    {
      get
      {
        Point2d ret = Module1.DbViewTableRecordCenterPoint(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbViewTableRecordSetCenterPoint(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Width
    {
      get
      {
        double ret = Module1.DbViewTableRecordWidth(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbViewTableRecordSetWidth(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Height
    {
      get
      {
        double ret = Module1.DbViewTableRecordHeight(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbViewTableRecordSetHeight(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
  }
}
