/*
 * The reactor half of GsModule: the first handler of an event attaches a native graphics-system
 * reactor that raises the Fire methods; when the last event loses its last handler, the reactor
 * is removed. The argument names the event's bit.
 */
using System;

namespace Teigha.GraphicsSystem
{
  public partial class GsModule
  {
    private int m_events;

    private unsafe void addEvent(int eventBit)
    {
      if (m_reactor == null)
        m_reactor = Module1.GsModuleAddReactor(GetImpObj(), this);
      m_events |= eventBit;
      GC.KeepAlive(this);
    }

    private unsafe void removeEvent(int eventBit)
    {
      if (m_pViewWasCreated == null && m_pViewToBeDestroyed == null && m_pGsToBeUnloaded == null && m_reactor != null)
      {
        Module1.GsModuleRemoveReactor(GetImpObj(), m_reactor);
        m_reactor = null;
        m_events = 0;
      }
      GC.KeepAlive(this);
    }
  }
}
