/*
 * The entity half of BlockTableRecord: appending entities, walking the ids of the entities it
 * owns, and counting the handlers of the static BlockInsertionPoints event (the first one
 * registers the native insertion-point callback, the last one removes it).
 */
using System;
using System.Collections;

namespace Teigha.DatabaseServices
{
  public partial class BlockTableRecord
  {
    private static void IncrementInsPtHandlerCount()
    {
      if (m_nInsPtCount++ == 0)
        Module1.DbBlockTableRecordEnableInsertionPoints(true);
    }

    private static void DecrementInsPtHandlerCount()
    {
      if (m_nInsPtCount > 0 && --m_nInsPtCount == 0)
        Module1.DbBlockTableRecordEnableInsertionPoints(false);
    }

    public unsafe ObjectId AppendEntity(Entity entity)
    {
      ObjectId ret = Module1.DbBlockTableRecordAppendEntity(GetImpObj(), entity.GetImpObj());
      GC.KeepAlive(this);
      GC.KeepAlive(entity);
      return ret;
    }

    public unsafe ObjectId LayoutId
    {
      get
      {
        ObjectId ret = Module1.DbBlockTableRecordLayoutId(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe IEnumerator GetEnumerator()
    {
      ObjectId[] ids = Module1.DbBlockTableRecordEntityIds(GetImpObj(), m_bSkipDeleted);
      GC.KeepAlive(this);
      return ids.GetEnumerator();
    }
  }
}
