/*
 * The missing halves of the block properties table collections and of DataCellCollection.
 */
using System;
using System.Collections;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public partial class BlockPropertiesTableColumnCollection
  {
    public virtual int Count
    {
      get
      {
        int r = m_list.Count;
        GC.KeepAlive(this);
        return r;
      }
    }

    public virtual void CopyTo(Array arr, int index)
    {
      foreach (BlockPropertiesTableColumn column in m_list)
        arr.SetValue(column, index++);
      GC.KeepAlive(this);
    }
  }

  public partial class BlockPropertiesTableRowCollection
  {
    public virtual void CopyTo(Array arr, int index)
    {
      foreach (BlockPropertiesTableRow row in m_list)
        arr.SetValue(row, index++);
      GC.KeepAlive(this);
    }
  }

  public partial class BlockPropertiesTableRow
  {
    public unsafe ResultBuffer this[int index]
    {
      get
      {
        ResultBuffer r = new ResultBuffer(new IntPtr(Module1.DbBlockPropertiesTableGetCell(m_table.GetImpObj(), Index, index)), true);
        GC.KeepAlive(this);
        return r;
      }
      set
      {
        Module1.DbBlockPropertiesTableSetCell(m_table.GetImpObj(), Index, index, value.GetImpObj());
        GC.KeepAlive(this);
      }
    }
  }

  public partial class CellEnumerator
  {
    public virtual object Current
    {
      get
      {
        if (m_columnIndex < 0 || m_columnIndex >= m_table.Columns.Count)
          throw new InvalidOperationException();
        object r = m_row[m_columnIndex];
        GC.KeepAlive(this);
        return r;
      }
    }
  }

  public sealed partial class DataCellCollection
  {
    public unsafe int Count
    {
      get
      {
        int ret = Module1.DbDataCellArrayLength(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe DataCell this[int index]
    {
      get
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        DataCell ret = new DataCell(new IntPtr(Module1.DbDataCellArrayGetAt(GetImpObj(), index)), false);
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        if (index < 0 || index >= Count)
          throw new ArgumentOutOfRangeException("index");
        Module1.DbDataCellArraySetAt(GetImpObj(), index, value.UnmanagedObject);
        GC.KeepAlive(this);
      }
    }

    public int Add(DataCell value)
    {
      int index = Count;
      Insert(index, value);
      return index;
    }

    public unsafe void Insert(int index, DataCell value)
    {
      if (index < 0 || index > Count)
        throw new ArgumentOutOfRangeException("index");
      Module1.DbDataCellArrayInsertAt(GetImpObj(), index, value.UnmanagedObject);
      GC.KeepAlive(this);
    }

    public unsafe void RemoveAt(int index)
    {
      if (index < 0 || index >= Count)
        throw new ArgumentOutOfRangeException("index");
      Module1.DbDataCellArrayRemoveAt(GetImpObj(), index);
      GC.KeepAlive(this);
    }

    public unsafe void Clear()
    {
      Module1.DbDataCellArrayClear(GetImpObj());
      GC.KeepAlive(this);
    }

    public int IndexOf(DataCell value)
    {
      int n = Count;
      for (int i = 0; i < n; i++)
      {
        if (this[i].UnmanagedObject == value.UnmanagedObject)
          return i;
      }
      return -1;
    }

    public void Remove(DataCell value)
    {
      int i = IndexOf(value);
      if (i >= 0)
        RemoveAt(i);
    }

    public IEnumerator GetEnumerator()
    {
      DataCell[] cells = new DataCell[Count];
      CopyTo(cells, 0);
      return cells.GetEnumerator();
    }
  }
}
