/*
 * The placement half of UnderlayReference: its scale factors and the id of its underlay
 * definition, read from and written to the native reference.
 */
using System;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public abstract partial class UnderlayReference
  {
    public unsafe Scale3d ScaleFactors
    {
      get
      {
        Scale3d ret = Module1.DbUnderlayReferenceScaleFactors(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbUnderlayReferenceSetScaleFactors(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe ObjectId DefinitionId
    {
      get
      {
        ObjectId ret = Module1.DbUnderlayReferenceDefinitionId(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbUnderlayReferenceSetDefinitionId(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
  }
}
