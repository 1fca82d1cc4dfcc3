using System;

namespace Teigha.GraphicsSystem
{
  using Runtime;
  using DatabaseServices;
  using GraphicsInterface;
  using Geometry;

  public partial class GsModule : ImpModule
  {
    private unsafe OdMgGsReactor* m_reactor;
    /// <summary>Event</summary>
    private ViewWasCreatedEventHandler m_pViewWasCreated;
    /// <summary>Event</summary>
    private ViewToBeDestroyedEventHandler m_pViewToBeDestroyed;
    /// <summary>Event</summary>
    private GsToBeUnloadedEventHandler m_pGsToBeUnloaded;
    
    /// <summary>Events</summary>
    /// <param name="args">Arguments</param>
    internal void FireViewWasCreated(ViewEventArgs args)
    {
      // Skips raising when no handler is attached, since invoking a null delegate would throw.
      if(m_pViewWasCreated != null)
      {
        m_pViewWasCreated(this, args);
      }
    }
    
    /// <summary>Event</summary>
    /// <param name="args">Arguments</param>
    internal void FireViewToBeDestroyed(ViewEventArgs args)
    {
      if(m_pViewToBeDestroyed != null)
      {
        m_pViewToBeDestroyed(this, args);
      }
    }
    
    /// <summary>Event</summary>
    /// <param name="args">Arguments</param>
    internal void FireGsToBeUnloaded(ModuleEventArgs args)
    {
      if(m_pGsToBeUnloaded != null)
      {
        m_pGsToBeUnloaded(this, args);
      }
    }

    internal unsafe OdGsModule* GetImpObj()
    {
      IntPtr unmanagedPointer = UnmanagedObject;
      void *ptr = unmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return (OdGsModule*)(ptr);
    }
    
    /// <summary>
    /// The success flag makes the finally block dispose the wrapper only when the try block does
    /// not reach its end, so an exception during setup releases it.
    /// </summary>
    internal unsafe GsModule(IntPtr unmanagedPointer, bool autoDelete) : 
                           base(unmanagedPointer, autoDelete)
    {
      m_reactor = null;
      bool success = false;
      try
      {
        m_reactor = null;
        m_pViewWasCreated = null;
        m_pViewToBeDestroyed = null;
        m_pGsToBeUnloaded = null;
        success = true;
      }
      finally
      {
        if(!success)
          Dispose(true);
      }
    }
    
    public event ViewWasCreatedEventHandler ViewWasCreated
    {
      add
      {
        // Calls addEvent before storing the handler, and only while the field is still empty, so
        // later subscribers do not repeat the registration.
        if(m_pViewWasCreated == null)
        {
          addEvent(0x02);
        }
        m_pViewWasCreated += value;
        GC.KeepAlive(this);
      }
      remove
      {
        // Works on a local copy, writes the result back, and calls removeEvent whenever the field
        // ends up empty.
        ViewWasCreatedEventHandler handler = m_pViewWasCreated;
        handler -= value;
        m_pViewWasCreated = handler;
        if(handler == null)
        {
          removeEvent(0x02);
        }
      }
    }
    
    public event ViewToBeDestroyedEventHandler ViewToBeDestroyed
    {
      add
      {
        if(m_pViewToBeDestroyed == null)
        {
          addEvent(0x02);
        }
        m_pViewToBeDestroyed += value;
        GC.KeepAlive(this);
      }
      remove
      {
        ViewToBeDestroyedEventHandler handler = m_pViewToBeDestroyed;
        handler -= value;
        m_pViewToBeDestroyed = handler;
        if(handler == null)
        {
          removeEvent(0x02);
        }
      }
    }
    
    public event GsToBeUnloadedEventHandler GsToBeUnloaded
    {
      add
      {
        if(m_pGsToBeUnloaded == null)
        {
          addEvent(0x02);
        }
        m_pGsToBeUnloaded += value;
        GC.KeepAlive(this);
      }
      remove
      {
        GsToBeUnloadedEventHandler handler = m_pGsToBeUnloaded;
        handler -= value;
        m_pGsToBeUnloaded = handler;
        if(handler == null)
        {
          removeEvent(0x02);
        }
      }
    }    
  }
}
