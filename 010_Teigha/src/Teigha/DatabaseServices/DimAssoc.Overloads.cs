/*
 * The native half of DimAssoc: the overloads with the flags the short forms default, each
 * forwarding to the native dimension association.
 */
using System;

namespace Teigha.DatabaseServices
{
  public partial class DimAssoc
  {
    public unsafe void AddToDimensionReactor(bool isAdd)
    {
      Module1.DbDimAssocAddToDimensionReactor(GetImpObj(), isAdd);
      GC.KeepAlive(this);
    }

    public unsafe void RemoveAssociativity(bool force)
    {
      Module1.DbDimAssocRemoveAssociativity(GetImpObj(), force);
      GC.KeepAlive(this);
    }

    public unsafe void RemovePointRef(bool force)
    {
      Module1.DbDimAssocRemovePointRef(GetImpObj(), force);
      GC.KeepAlive(this);
    }

    public unsafe void UpdateDimension(bool update, bool skipReactors)
    {
      Module1.DbDimAssocUpdateDimension(GetImpObj(), update, skipReactors);
      GC.KeepAlive(this);
    }

    public unsafe void Post(ObjectId dimId, ObjectId dimAssocId, bool isActive)
    {
      Module1.DbDimAssocPost(GetImpObj(), dimId, dimAssocId, isActive);
      GC.KeepAlive(this);
    }
  }

  public partial class BlockPropertiesTableColumnCollection
  {
    public unsafe void Move(int fromIndex, int toIndex)
    {
      BlockPropertiesTableColumn column = m_list[fromIndex];
      Module1.DbBlockPropertiesTableMoveColumn(m_table.GetImpObj(), fromIndex, toIndex);
      m_list.RemoveAt(fromIndex);
      m_list.Insert(toIndex, column);
      GC.KeepAlive(this);
    }

    public unsafe void Remove(int index)
    {
      Module1.DbBlockPropertiesTableRemoveColumn(m_table.GetImpObj(), index);
      m_list.RemoveAt(index);
      GC.KeepAlive(this);
    }
  }

  public partial class BlockPropertiesTableRowCollection
  {
    public unsafe void Move(int fromIndex, int toIndex)
    {
      BlockPropertiesTableRow row = m_list[fromIndex];
      Module1.DbBlockPropertiesTableMoveRow(m_table.GetImpObj(), fromIndex, toIndex);
      m_list.RemoveAt(fromIndex);
      m_list.Insert(toIndex, row);
      GC.KeepAlive(this);
    }

    public unsafe void Remove(int index)
    {
      Module1.DbBlockPropertiesTableRemoveRow(m_table.GetImpObj(), index);
      m_list.RemoveAt(index);
      GC.KeepAlive(this);
    }
  }
}
