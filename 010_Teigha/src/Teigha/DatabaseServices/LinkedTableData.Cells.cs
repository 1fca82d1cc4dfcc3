/*
 * The table half of LinkedTableData: its size and the state of each cell, read from the native
 * linked table data; CellStates are the flags a cell's state is made of.
 */
using System;

namespace Teigha.DatabaseServices
{
  [Flags]
  public enum CellStates
  {
    ContentReadOnly = 2,
  }

  public partial class LinkedTableData
  {
    public unsafe int NumberOfRows
    {
      get
      {
        int ret = Module1.DbLinkedTableDataNumRows(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe int NumberOfColumns
    {
      get
      {
        int ret = Module1.DbLinkedTableDataNumColumns(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe CellStates GetCellState(int row, int column)
    {
      CellStates ret = (CellStates)Module1.DbLinkedTableDataCellState(GetImpObj(), row, column);
      GC.KeepAlive(this);
      return ret;
    }
  }
}
