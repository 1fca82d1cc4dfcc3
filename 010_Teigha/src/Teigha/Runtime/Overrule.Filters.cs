/*
 * The filter half of the overrule classes: custom, extension-dictionary, no and XData filters are
 * kept on the native overrule (only the id filter differs per class). The overrules that plug-ins
 * derive from also get a constructor that creates the native overrule bound to the managed one.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public abstract partial class ObjectOverrule
  {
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

  public abstract partial class OsnapOverrule
  {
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

  public abstract partial class HighlightOverrule
  {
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

  public abstract partial class PropertiesOverrule
  {
    protected unsafe PropertiesOverrule()
      : base(IntPtr.Zero, false)
    {
      Attach(new IntPtr(Module1.RxOverruleNew(this)), true);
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

  public abstract partial class GeometryOverrule
  {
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

  public abstract partial class GripOverrule
  {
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

namespace Teigha.GraphicsInterface
{
  public abstract partial class DrawableOverrule
  {
    protected unsafe DrawableOverrule()
      : base(IntPtr.Zero, false)
    {
      Attach(new IntPtr(Module1.RxOverruleNew(this)), true);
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
