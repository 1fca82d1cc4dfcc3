/*
 * The reactor half of LayoutManager: the first event subscription attaches a native layout
 * manager reactor that raises the managed events, and the last unsubscription removes it. The
 * argument names the event's bit; the bits of the subscribed events are kept in m_reactorEvents.
 */
namespace Teigha.DatabaseServices
{
  public partial class LayoutManager
  {
    private int m_reactorRefs;
    private long m_reactorEvents;

    private unsafe void reactorAddRef(long eventBit)
    {
      if (m_reactorRefs++ == 0)
        m_pReactor = Module1.DbLayoutManagerAddReactor(GetImpObj(), this);
      m_reactorEvents |= eventBit;
      System.GC.KeepAlive(this);
    }

    private unsafe void reactorRelease(long eventBit)
    {
      if (m_reactorRefs > 0 && --m_reactorRefs == 0)
      {
        Module1.DbLayoutManagerRemoveReactor(GetImpObj(), m_pReactor);
        m_pReactor = null;
        m_reactorEvents = 0;
      }
      System.GC.KeepAlive(this);
    }
  }
}
