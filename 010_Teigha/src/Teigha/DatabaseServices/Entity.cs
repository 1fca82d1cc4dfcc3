/*
 * Base class of every drawable database object. The properties forward to the native entity
 * through Module1 calls; each call reads the pointer, calls the native side, then GC.KeepAlive.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.ComponentModel;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbEntity")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Entity>))]
  public abstract partial class Entity : DBObject
  {
    protected internal Entity(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe new OdDbEntity* GetImpObj()
    {
      void* ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbEntity*)ret;
    }

    public unsafe void SetDatabaseDefaults()
    {
      Module1.DbEntitySetDatabaseDefaults(GetImpObj(), null);
      GC.KeepAlive(this);
    }

    public unsafe void SetDatabaseDefaults(Database sourceDatabase)
    {
      Module1.DbEntitySetDatabaseDefaults(GetImpObj(), sourceDatabase == null ? null : sourceDatabase.GetImpObj());
      GC.KeepAlive(this);
      GC.KeepAlive(sourceDatabase);
    }

    public unsafe void SetPropertiesFrom(Entity entity)
    {
      Module1.DbEntitySetPropertiesFrom(GetImpObj(), entity.GetImpObj());
      GC.KeepAlive(this);
      GC.KeepAlive(entity);
    }

    public unsafe int ColorIndex
    {
      get
      {
        int ret = Module1.DbEntityColorIndex(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbEntitySetColorIndex(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe ObjectId BlockId
    {
      get
      {
        ObjectId ret = Module1.DbEntityBlockId(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public virtual unsafe void TransformBy(Matrix3d transform)
    {
      Module1.DbEntityTransformBy(GetImpObj(), transform);
      GC.KeepAlive(this);
    }

    public unsafe void Highlight()
    {
      Module1.DbEntityHighlight(GetImpObj(), true);
      GC.KeepAlive(this);
    }

    public unsafe void Unhighlight()
    {
      Module1.DbEntityHighlight(GetImpObj(), false);
      GC.KeepAlive(this);
    }
  }
}
