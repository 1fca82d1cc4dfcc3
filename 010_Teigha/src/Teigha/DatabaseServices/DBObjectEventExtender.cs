/*
 * Holds the handlers of one database object's events. DBObject creates it on the first
 * subscription; OnAdd attaches a native reactor to the object the first time, OnRemove detaches
 * it once no handler is left. The native reactor raises the events through the Fire methods.
 */
using System;

namespace Teigha.DatabaseServices
{
  public sealed class DBObjectEventExtender
  {
    private int m_count;
    private IntPtr m_reactor;

    public event EventHandler Cancelled;
    public event ObjectEventHandler Copied;
    public event ObjectErasedEventHandler Erased;
    public event EventHandler Goodbye;
    public event EventHandler Modified;
    public event EventHandler ModifiedXData;
    public event EventHandler ModifyUndone;
    public event ObjectClosedEventHandler ObjectClosed;
    public event EventHandler OpenedForModify;
    public event EventHandler Reappended;
    public event ObjectEventHandler SubObjectModified;
    public event EventHandler Unappended;

    internal unsafe void OnAdd(DBObject dbObject)
    {
      if (m_count++ == 0)
        m_reactor = Module1.DbObjectAddEventReactor(dbObject.GetImpObj(), this);
      GC.KeepAlive(dbObject);
    }

    internal unsafe void OnRemove(DBObject dbObject)
    {
      if (m_count > 0 && --m_count == 0)
      {
        Module1.DbObjectRemoveEventReactor(dbObject.GetImpObj(), m_reactor);
        m_reactor = IntPtr.Zero;
      }
      GC.KeepAlive(dbObject);
    }

    internal void FireCancelled(DBObject sender) { Cancelled?.Invoke(sender, EventArgs.Empty); }
    internal void FireCopied(DBObject sender, ObjectEventArgs e) { Copied?.Invoke(sender, e); }
    internal void FireErased(DBObject sender, ObjectErasedEventArgs e) { Erased?.Invoke(sender, e); }
    internal void FireGoodbye(DBObject sender) { Goodbye?.Invoke(sender, EventArgs.Empty); }
    internal void FireModified(DBObject sender) { Modified?.Invoke(sender, EventArgs.Empty); }
    internal void FireModifiedXData(DBObject sender) { ModifiedXData?.Invoke(sender, EventArgs.Empty); }
    internal void FireModifyUndone(DBObject sender) { ModifyUndone?.Invoke(sender, EventArgs.Empty); }
    internal void FireObjectClosed(DBObject sender, ObjectClosedEventArgs e) { ObjectClosed?.Invoke(sender, e); }
    internal void FireOpenedForModify(DBObject sender) { OpenedForModify?.Invoke(sender, EventArgs.Empty); }
    internal void FireReappended(DBObject sender) { Reappended?.Invoke(sender, EventArgs.Empty); }
    internal void FireSubObjectModified(DBObject sender, ObjectEventArgs e) { SubObjectModified?.Invoke(sender, e); }
    internal void FireUnappended(DBObject sender) { Unappended?.Invoke(sender, EventArgs.Empty); }
  }
}
