#pragma warning disable 1591

using System;

namespace Teigha.DatabaseServices
{
  using Teigha.Runtime;

  /// <summary>
  /// Defines the API for managing Layout objects in a Database object.
  /// </summary>
  [Wrapper("OdDbLayoutManager")]
  public partial class LayoutManager : RXObject
  {
    internal
    unsafe OdDbLayoutManager* GetImpObj()
    {
      OdDbLayoutManager* ret = (OdDbLayoutManager*)(UnmanagedObject).ToPointer();
      System.GC.KeepAlive(this);
      return ret;
    }

    protected internal LayoutManager(System.IntPtr pImpObj, Database db) : base(pImpObj, false)
    {
      bool init = false;
      try
      {
        m_db = db;
        init = true;
      }
      finally
      {
        if (!init)
          Dispose(true);
      }
    }

    unsafe private OdDbDatabase* GetImpDb()
    {
      if (m_db == null)
      {
        OdDbDatabase* ret = HostApplicationServices.WorkingDatabase.GetImpObj();
        System.GC.KeepAlive(this);
        return ret;
      }
      else
      {
        OdDbDatabase* ret = m_db.GetImpObj();
        System.GC.KeepAlive(this);
        return ret;
      }
    }

    private Database m_db = null;
    unsafe private LayoutManagerReactorImpl* m_pReactor = null;

    static LayoutManager()
    {
    }

    /// <summary>
    /// Event that fires after a layout copy operation fails or is aborted.
    /// </summary>
    /// <callback>LayoutEventArgs</callback>
    public event LayoutEventHandler AbortLayoutCopied
    {
      add
      {
        m_pAbortLayoutCopied = (LayoutEventHandler)System.Delegate.Combine(m_pAbortLayoutCopied, value);
        reactorAddRef(2L);
      }
      remove
      {
        m_pAbortLayoutCopied = (LayoutEventHandler)System.Delegate.Remove(m_pAbortLayoutCopied, value);
        reactorRelease(2L);
      }
    }

    /// <summary>
    /// Event that fires after a layout removal operation fails or is aborted.
    /// </summary>
    /// <callback>LayoutEventArgs</callback>
    public event LayoutEventHandler AbortLayoutRemoved
    {
      add
      {
        m_pAbortLayoutRemoved = (LayoutEventHandler)System.Delegate.Combine(m_pAbortLayoutRemoved, value);
        reactorAddRef(4L);
      }
      remove
      {
        m_pAbortLayoutRemoved = (LayoutEventHandler)System.Delegate.Remove(m_pAbortLayoutRemoved, value);
        reactorRelease(4L);
      }
    }

    /// <summary>
    /// Event that fires after a layout is created.
    /// </summary>
    /// <callback>LayoutEventArgs</callback>
    public event LayoutEventHandler LayoutCreated
    {
      add
      {
        m_pLayoutCreated = (LayoutEventHandler)System.Delegate.Combine(m_pLayoutCreated, value);
        reactorAddRef(8L);
      }
      remove
      {
        m_pLayoutCreated = (LayoutEventHandler)System.Delegate.Remove(m_pLayoutCreated, value);
        reactorRelease(8L);
      }
    }

    /// <summary>
    /// Event that fires after a layout is removed.
    /// </summary>
    /// <callback>LayoutEventArgs</callback>
    public event LayoutEventHandler LayoutRemoved
    {
      add
      {
        m_pLayoutRemoved = (LayoutEventHandler)System.Delegate.Combine(m_pLayoutRemoved, value);
        reactorAddRef(16L);
      }
      remove
      {
        m_pLayoutRemoved = (LayoutEventHandler)System.Delegate.Remove(m_pLayoutRemoved, value);
        reactorRelease(16L);
      }
    }

    /// <summary>
    /// Event that fires after the active layout in a Viewport is switched.
    /// </summary>
    /// <callback>LayoutEventArgs</callback>
    public event LayoutEventHandler LayoutSwitched
    {
      add
      {
        m_pLayoutSwitched = (LayoutEventHandler)System.Delegate.Combine(m_pLayoutSwitched, value);
        reactorAddRef(32L);
      }
      remove
      {
        m_pLayoutSwitched = (LayoutEventHandler)System.Delegate.Remove(m_pLayoutSwitched, value);
        reactorRelease(32L);
      }
    }

    /// <summary>
    /// Event that fires just before a layout is copied.
    /// </summary>
    /// <callback>LayoutEventArgs</callback>
    public event LayoutEventHandler LayoutToBeCopied
    {
      add
      {
        m_pLayoutToBeCopied = (LayoutEventHandler)System.Delegate.Combine(m_pLayoutToBeCopied, value);
        reactorAddRef(64L);
      }
      remove
      {
        m_pLayoutToBeCopied = (LayoutEventHandler)System.Delegate.Remove(m_pLayoutToBeCopied, value);
        reactorRelease(64L);
      }
    }

    /// <summary>
    /// Event that fires just before a layout is removed.
    /// </summary>
    /// <callback>LayoutEventArgs</callback>
    public event LayoutEventHandler LayoutToBeRemoved
    {
      add
      {
        m_pLayoutToBeRemoved = (LayoutEventHandler)System.Delegate.Combine(m_pLayoutToBeRemoved, value);
        reactorAddRef(128L);
      }
      remove
      {
        m_pLayoutToBeRemoved = (LayoutEventHandler)System.Delegate.Remove(m_pLayoutToBeRemoved, value);
        reactorRelease(128L);
      }
    }

    /// <summary>
    /// Event that fires when a rename operation fails or is aborted.
    /// </summary>
    /// <callback>LayoutRenamedEventArgs</callback>
    public event LayoutRenamedEventHandler AbortLayoutRename
    {
      add
      {
        m_pAbortLayoutRename = (LayoutRenamedEventHandler)System.Delegate.Combine(m_pAbortLayoutRename, value);
        reactorAddRef(256L);
      }
      remove
      {
        m_pAbortLayoutRename = (LayoutRenamedEventHandler)System.Delegate.Remove(m_pAbortLayoutRename, value);
        reactorRelease(256L);
      }
    }

    /// <summary>
    /// Event that fires after a layout is renamed.
    /// </summary>
    /// <callback>LayoutRenamedEventArgs</callback>
    public event LayoutRenamedEventHandler LayoutRenamed
    {
      add
      {
        m_pLayoutRenamed = (LayoutRenamedEventHandler)System.Delegate.Combine(m_pLayoutRenamed, value);
        reactorAddRef(512L);
      }
      remove
      {
        m_pLayoutRenamed = (LayoutRenamedEventHandler)System.Delegate.Remove(m_pLayoutRenamed, value);
        reactorRelease(512L);
      }
    }

    /// <summary>
    /// Event that fires just before a layout's name is changed.
    /// </summary>
    /// <callback>LayoutRenamedEventArgs</callback>
    public event LayoutRenamedEventHandler LayoutToBeRenamed
    {
      add
      {
        m_pLayoutToBeRenamed = (LayoutRenamedEventHandler)System.Delegate.Combine(m_pLayoutToBeRenamed, value);
        reactorAddRef(1024L);
      }
      remove
      {
        m_pLayoutToBeRenamed = (LayoutRenamedEventHandler)System.Delegate.Remove(m_pLayoutToBeRenamed, value);
        reactorRelease(1024L);
      }
    }

    /// <summary>
    /// Event that fires just after a layout is copied.
    /// </summary>
    /// <callback>LayoutCopiedEventArgs</callback>
    public event LayoutCopiedEventHandler LayoutCopied
    {
      add
      {
        m_pLayoutCopied = (LayoutCopiedEventHandler)System.Delegate.Combine(m_pLayoutCopied, value);
        reactorAddRef(2048L);
      }
      remove
      {
        m_pLayoutCopied = (LayoutCopiedEventHandler)System.Delegate.Remove(m_pLayoutCopied, value);
        reactorRelease(2048L);
      }
    }

    /// <summary>
    /// Event that fires when the plot style table attached to a layout changes.
    /// </summary>
    /// <callback>PlotStyleTableChangedEventArgs</callback>
    public event PlotStyleTableChangedEventHandler PlotStyleTableChanged
    {
      add
      {
        m_pPlotStyleTableChanged = (PlotStyleTableChangedEventHandler)System.Delegate.Combine(m_pPlotStyleTableChanged, value);
        reactorAddRef(4096L);
      }
      remove
      {
        m_pPlotStyleTableChanged = (PlotStyleTableChangedEventHandler)System.Delegate.Remove(m_pPlotStyleTableChanged, value);
        reactorRelease(4096L);
      }
    }

    /// <summary>
    /// Event that fires when the name remapping list is changed.
    /// </summary>
    /// <callback>Event Arguments are not supported.</callback>
    /// <see cref="Teigha.DatabaseServices.LayoutManager.ReorderLayouts(StringCollection, IntegerCollection)"/>
    public event System.EventHandler LayoutsReordered
    {
      add
      {
        m_pLayoutsReordered = (System.EventHandler)System.Delegate.Combine(m_pLayoutsReordered, value);
        reactorAddRef(8192L);
      }
      remove
      {
        m_pLayoutsReordered = (System.EventHandler)System.Delegate.Remove(m_pLayoutsReordered, value);
        reactorRelease(8192L);
      }
    }
  
    public LayoutEventHandler m_pAbortLayoutCopied = null;
    public LayoutEventHandler m_pAbortLayoutRemoved = null;
    public LayoutEventHandler m_pLayoutCreated = null;
    public LayoutEventHandler m_pLayoutRemoved = null;
    public LayoutEventHandler m_pLayoutSwitched = null;
    public LayoutEventHandler m_pLayoutToBeCopied = null;
    public LayoutEventHandler m_pLayoutToBeRemoved = null;
    public LayoutRenamedEventHandler m_pAbortLayoutRename = null;
    public LayoutRenamedEventHandler m_pLayoutRenamed = null;
    public LayoutRenamedEventHandler m_pLayoutToBeRenamed = null;
    public LayoutCopiedEventHandler m_pLayoutCopied = null;
    public PlotStyleTableChangedEventHandler m_pPlotStyleTableChanged = null;
    public System.EventHandler m_pLayoutsReordered = null;
  }
}
