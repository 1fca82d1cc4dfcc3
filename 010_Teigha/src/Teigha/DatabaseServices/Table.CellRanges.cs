/*
 * The table entity and the small types its cell ranges use: a cell range is a sub-object of its
 * table (ISubObject), with borders and contents reached through the table.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.ComponentModel;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbTable")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Table>))]
  public class Table : BlockReference
  {
    protected internal Table(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }

  /// <summary>
  /// An object that lives inside another one and can be moved to a new parent.
  /// </summary>
  public interface ISubObject
  {
    object Parent { get; set; }
  }

  public sealed class CellBorders
  {
    private readonly CellRange m_range;

    internal CellBorders(CellRange range)
    {
      m_range = range;
    }
  }

  public sealed class CellContentsCollection
  {
  }

  /// <summary>
  /// Walks the cells of a range row by row, from the top left cell to the bottom right one.
  /// </summary>
  internal sealed class CellIterator : System.Collections.Generic.IEnumerator<CellReference>
  {
    private readonly CellRange m_range;
    private int m_row;
    private int m_column;

    internal CellIterator(CellRange range)
    {
      m_range = range;
      Reset();
    }

    public CellReference Current
    {
      get
      {
        CellReference cell = new CellReference();
        cell.Row = m_row;
        cell.Column = m_column;
        return cell;
      }
    }

    object System.Collections.IEnumerator.Current
    {
      get { return Current; }
    }

    public bool MoveNext()
    {
      if (++m_column > m_range.RightColumn)
      {
        m_column = m_range.LeftColumn;
        m_row++;
      }
      return m_row <= m_range.BottomRow;
    }

    public void Reset()
    {
      m_row = m_range.TopRow;
      m_column = m_range.LeftColumn - 1;
    }

    public void Dispose()
    {
    }
  }
}
