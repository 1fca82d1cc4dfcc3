#pragma warning disable 1591

namespace Teigha.DatabaseServices
{
  using System;
  using System.Runtime.InteropServices;

  public sealed class LinkedTableEnumerator : TableEnumerator
  {
    [return: MarshalAs(UnmanagedType.U1)]
    public sealed override bool MoveNext()
    {
      CellStates iState;
      TableEnumeratorOption eSkip;

      if ((eOptions & TableEnumeratorOption.IterateRows) != 0)
      {
        bool ret = ++iRow < cTable.NumberOfRows;
        System.GC.KeepAlive(this);
        return ret;
      }

      if ((eOptions & TableEnumeratorOption.IterateColumns) != 0)
      {
        bool ret = ++iCol < cTable.NumberOfColumns;
        System.GC.KeepAlive(this);
        return ret;
      }

      iRow++;
      iCol++;
      if (IsValidCell())
      {
        do 
        {
          iState = cTable.GetCellState(iRow, iCol);
          eSkip = eOptions;
          if ((((eSkip & TableEnumeratorOption.SkipReadOnlyContent) == 0) || (iState & CellStates.ContentReadOnly) == 0) &&
              (((int)eSkip & (int)iState & 32) == 0))
          {
            System.GC.KeepAlive(this);
            return true;
          }
          iRow++;
          iCol++;
        } while (IsValidCell());
      }
      System.GC.KeepAlive(this);
      return false;
    }

    public sealed override void Reset()
    {
      iRow = -1;
      iCol = -1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    private bool IsValidCell()
    {
      return ((iCol >= 0 && iCol < cTable.NumberOfColumns) || ((eOptions & TableEnumeratorOption.IterateRows) != 0 && iCol == -1)) &&
             ((iRow >= 0 && iRow < cTable.NumberOfRows ) || ((eOptions & TableEnumeratorOption.IterateColumns) != 0 && iRow == -1));
    }

    private TableEnumeratorOption eOptions;
    private LinkedTableData cTable;
    private int iRow;
    private int iCol;
  }
}
