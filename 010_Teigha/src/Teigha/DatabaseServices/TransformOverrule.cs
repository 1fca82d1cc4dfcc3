/*
 * Overrules the transformation of entities (explode, transform, grip-point moves). A plug-in
 * derives from it and overrides Explode; the base implementation runs the native explode.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbTransformOverrule")]
  public abstract partial class TransformOverrule : Overrule
  {
    protected unsafe TransformOverrule()
      : base(IntPtr.Zero, false)
    {
      Attach(new IntPtr(Module1.RxOverruleNew(this)), true);
    }

    internal unsafe new OdDbTransformOverrule* GetImpObj()
    {
      void* ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbTransformOverrule*)ret;
    }

    public virtual unsafe void Explode(Entity entity, DBObjectCollection entitySet)
    {
      Module1.DbTransformOverruleExplode(GetImpObj(), entity.GetImpObj(), entitySet.GetImpObj());
      GC.KeepAlive(this);
      GC.KeepAlive(entity);
      GC.KeepAlive(entitySet);
    }

    public sealed override unsafe void SetIdFilter(ObjectId[] ids)
    {
      Module1.RxOverruleSetIdFilter(((Overrule)this).GetImpObj(), ids);
      GC.KeepAlive(this);
    }

    public sealed override unsafe void SetCustomFilter()
    {
      Module1.RxOverruleSetCustomFilter(((Overrule)this).GetImpObj());
      GC.KeepAlive(this);
    }

    public sealed override unsafe void SetExtensionDictionaryEntryFilter(string entryName)
    {
      Module1.RxOverruleSetExtensionDictionaryEntryFilter(((Overrule)this).GetImpObj(), entryName);
      GC.KeepAlive(this);
    }

    public sealed override unsafe void SetNoFilter()
    {
      Module1.RxOverruleSetNoFilter(((Overrule)this).GetImpObj());
      GC.KeepAlive(this);
    }

    public sealed override unsafe void SetXDataFilter(string registeredApplicationName)
    {
      Module1.RxOverruleSetXDataFilter(((Overrule)this).GetImpObj(), registeredApplicationName);
      GC.KeepAlive(this);
    }
  }
}
