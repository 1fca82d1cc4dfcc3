/*
 * Annotation scales: a scale's name and units, the database's collections of object contexts,
 * the contexts an object carries, whether an entity is annotative, and a viewport's scale. Each
 * member forwards to the native object through a Module1 call.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public enum AnnotativeStates
  {
    NotApplicable = 0,
    True = 1,
    False = 2,
  }

  public partial class AnnotationScale
  {
    public unsafe AnnotationScale()
      : this(new IntPtr(Module1.DbAnnotationScaleNew()), true)
    {
    }

    public unsafe string Name
    {
      get
      {
        string ret = Module1.DbAnnotationScaleName(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbAnnotationScaleSetName(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double PaperUnits
    {
      get
      {
        double ret = Module1.DbAnnotationScalePaperUnits(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbAnnotationScaleSetPaperUnits(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double DrawingUnits
    {
      get
      {
        double ret = Module1.DbAnnotationScaleDrawingUnits(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbAnnotationScaleSetDrawingUnits(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe double Scale
    {
      get
      {
        double ret = Module1.DbAnnotationScaleScale(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }
  }

  public partial class ObjectContextManager
  {
    public unsafe ObjectContextCollection GetContextCollection(string collectionName)
    {
      OdDbObjectContextCollection* collection = Module1.DbObjectContextManagerContextCollection(GetImpObj(), collectionName);
      GC.KeepAlive(this);
      return collection == null ? null : new ImpObjectContextCollection(new IntPtr(collection), false);
    }
  }

  public abstract partial class ObjectContextCollection
  {
    public unsafe ObjectContext GetContext(string contextName)
    {
      OdDbObjectContext* context = Module1.DbObjectContextCollectionGetContext(GetImpObj(), contextName);
      GC.KeepAlive(this);
      return context == null ? null : (ObjectContext)RXObject.Create(new IntPtr(context), false);
    }

    public unsafe bool HasContext(string contextName)
    {
      bool ret = Module1.DbObjectContextCollectionHasContext(GetImpObj(), contextName);
      GC.KeepAlive(this);
      return ret;
    }

    public unsafe void AddContext(ObjectContext context)
    {
      Interop.Check(Module1.DbObjectContextCollectionAddContext(GetImpObj(), context.GetImpObj()));
      GC.KeepAlive(this);
      GC.KeepAlive(context);
    }

    public unsafe void RemoveContext(string contextName)
    {
      Interop.Check(Module1.DbObjectContextCollectionRemoveContext(GetImpObj(), contextName));
      GC.KeepAlive(this);
    }
  }

  public abstract partial class DBObject
  {
    public unsafe bool HasContext(ObjectContext context)
    {
      bool ret = Module1.DbObjectHasContext(GetImpObj(), context.GetImpObj());
      GC.KeepAlive(this);
      GC.KeepAlive(context);
      return ret;
    }

    public unsafe void AddContext(ObjectContext context)
    {
      Interop.Check(Module1.DbObjectAddContext(GetImpObj(), context.GetImpObj()));
      GC.KeepAlive(this);
      GC.KeepAlive(context);
    }

    public unsafe void RemoveContext(ObjectContext context)
    {
      Interop.Check(Module1.DbObjectRemoveContext(GetImpObj(), context.GetImpObj()));
      GC.KeepAlive(this);
      GC.KeepAlive(context);
    }
  }

  public abstract partial class Entity
  {
    public unsafe AnnotativeStates Annotative
    {
      get
      {
        AnnotativeStates ret = (AnnotativeStates)Module1.DbEntityAnnotative(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Interop.Check(Module1.DbEntitySetAnnotative(GetImpObj(), (int)value));
        GC.KeepAlive(this);
      }
    }
  }

  public partial class Viewport
  {
    public unsafe AnnotationScale AnnotationScale
    {
      get
      {
        OdDbAnnotationScale* scale = Module1.DbViewportAnnotationScale(GetImpObj());
        GC.KeepAlive(this);
        return scale == null ? null : new AnnotationScale(new IntPtr(scale), true);
      }
      set
      {
        Interop.Check(Module1.DbViewportSetAnnotationScale(GetImpObj(), value.GetImpObj()));
        GC.KeepAlive(this);
        GC.KeepAlive(value);
      }
    }

    public unsafe double CustomScale
    {
      get
      {
        double ret = Module1.DbViewportCustomScale(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbViewportSetCustomScale(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }
  }
}
