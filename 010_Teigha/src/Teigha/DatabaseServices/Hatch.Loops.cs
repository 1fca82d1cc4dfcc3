/*
 * A new hatch, its pattern, its associativity, its boundary loops and their evaluation. Each
 * forwards to the native hatch through a Module1 call.
 */
using System;

namespace Teigha.DatabaseServices
{
  public enum HatchPatternType
  {
    PreDefined = 1,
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
}
