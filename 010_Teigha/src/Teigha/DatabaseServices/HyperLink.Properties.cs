/*
 * The properties of HyperLink, each read from or written to the native hyperlink.
 */
using System;

namespace Teigha.DatabaseServices
{
  public sealed partial class HyperLink
  {
    public unsafe string Name
    {
      get
      {
        string ret = Module1.DbHyperlinkGetName(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbHyperlinkSetName(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe string Description
    {
      get
      {
        string ret = Module1.DbHyperlinkGetDescription(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbHyperlinkSetDescription(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe string SubLocation
    {
      get
      {
        string ret = Module1.DbHyperlinkGetSubLocation(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbHyperlinkSetSubLocation(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public unsafe string DisplayString
    {
      get
      {
        string ret = Module1.DbHyperlinkGetDisplayString(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe bool IsOutermostContainer
    {
      get
      {
        bool ret = Module1.DbHyperlinkGetIsOutermostContainer(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe int NestedLevel
    {
      get
      {
        int ret = Module1.DbHyperlinkGetNestedLevel(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }
  }
}
