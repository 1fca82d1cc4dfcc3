/*
 * Rows and cells of a block-properties table. A row holds only its table and finds its position
 * through the row collection's list. A row's cells are addressed by column: a column is first
 * turned into its position, then the integer indexer is used. CellEnumerator walks column
 * positions, and CopyTo uses it to write each cell out as a ResultBuffer. The row collection
 * builds one placeholder row per native row at construction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public partial class BlockPropertiesTableRow : System.Collections.ICollection, System.Collections.IEnumerable
  {
    private BlockPropertiesTable m_table;

    internal BlockPropertiesTableRow(BlockPropertiesTable table)
    {
      m_table = table;
    }

    internal int Index { get { return m_table.Rows.GetIndex(this); } }

    public ResultBuffer this[BlockPropertiesTableColumn index]
    {
      // The getter resolves the column against this row's table, while the setter resolves it
      // against the column's own table.
      get {  int ind = m_table.Columns.GetIndex(index); GC.KeepAlive(this); return this[ind]; }
      set { BlockPropertiesTableColumnCollection col = index.Table.Columns; this[col.GetIndex(index)] = value; GC.KeepAlive(this); }
    }

    /// <summary>
    /// A row has one cell per column, so its size follows the table's column count.
    /// </summary>
    public virtual int Count { get { int r = m_table.Columns.Count; GC.KeepAlive(this); return r; } }

    public virtual bool IsSynchronized { get { return false; } }

    public virtual object SyncRoot { get { return this; } }

    public BlockPropertiesTable Table { get { return m_table; } internal set { m_table = value; } }

    public virtual void CopyTo(Array arr, int index)
    {
      IEnumerator enumerator = GetEnumerator();
      // The first MoveNext guards the do-while, so an empty row writes nothing into arr.
      if (enumerator.MoveNext())
      {
        do
        {
          ResultBuffer rb = (ResultBuffer)(enumerator.Current);
          // Cells go into consecutive slots from the given index; for example, 3 columns and index
          // 2 fill slots 2, 3 and 4, and Array.SetValue throws if a slot is out of range.
          arr.SetValue(rb, index);
          index++;
        } while (enumerator.MoveNext());
      }
      GC.KeepAlive(this);
    }

    public virtual IEnumerator GetEnumerator()
    {
      return ((IEnumerator)(new CellEnumerator(m_table, this)));
    }
  }  // class BlockPropertiesTableRow

  public partial class CellEnumerator : System.Collections.IEnumerator
  {
    private int m_columnIndex;

    private BlockPropertiesTable m_table;

    private BlockPropertiesTableRow m_row;

    protected internal CellEnumerator(BlockPropertiesTable table, BlockPropertiesTableRow row)
    {
      // -1 means positioned before the first cell; MoveNext must be called first.
      m_columnIndex = -1;
      m_table = table;
      m_row = row;
    }

    public virtual bool MoveNext()
    {
      m_columnIndex++;
      // The column count is read on each call; with 3 columns, calls return true for positions 0,
      // 1 and 2, then false at 3.
      bool r = m_columnIndex < (m_table.Columns.Count);
      GC.KeepAlive(this);
      return r ? true : false;
    }

    public virtual void Reset()
    {
      m_columnIndex = -1;
    }
  }  // class CellEnumerator

  public partial class BlockPropertiesTableRowCollection : System.Collections.ICollection, System.Collections.IEnumerable
  {
    private BlockPropertiesTable m_table;

    private System.Collections.Generic.List<BlockPropertiesTableRow> m_list;

    internal unsafe BlockPropertiesTableRowCollection(BlockPropertiesTable table)
    {
      m_table = table;
      m_list = new System.Collections.Generic.List<BlockPropertiesTableRow>();
      int i = 0;
      // The native row count is re-read each iteration; one placeholder row is created per native
      // row.
      while (i < (NativeMethods.GetRowCount(m_table.GetImpObj())))
      {
        m_list.Insert(i, new BlockPropertiesTableRow(m_table));
        i++;
      }
      GC.KeepAlive(this);
    }

    public BlockPropertiesTableRow this[int val] { get {  BlockPropertiesTableRow r = m_list[val]; GC.KeepAlive(this); return r; } }

    /// <summary>
    /// Reports the native row count directly, not the size of the cached list.
    /// </summary>
    public virtual unsafe int Count { get { int r = NativeMethods.GetRowCount(m_table.GetImpObj()); GC.KeepAlive(this); return r; } }

    public virtual bool IsSynchronized { get { return false; } }

    public virtual object SyncRoot { get { return this; } }

    public virtual System.Collections.IEnumerator GetEnumerator()
    {
      // Enumerates the cached placeholder list, not the native rows.
      System.Collections.IEnumerator r = (System.Collections.IEnumerator)(m_list.GetEnumerator()); GC.KeepAlive(this); return r;
    }

    public int GetIndex(BlockPropertiesTableRow row)
    {
      int r = m_list.IndexOf(row); GC.KeepAlive(this); return r;
    }

    public void Move(BlockPropertiesTableRow row, int newIndex)
    {
      Move(row.Index, newIndex);
      GC.KeepAlive(this);
    }

    public void Remove(BlockPropertiesTableRow row)
    {
      Remove(row.Index);
      GC.KeepAlive(this);
    }
  }  // class BlockPropertiesTableRowCollection

  /// <summary>
  /// Abstract disposable wrapper for a native parameter value set; derived types pass the handle
  /// and auto-delete flag to the base.
  /// </summary>
  [Wrapper("AcDbParameterValueSet")]
  public abstract class ParameterValueSet : Teigha.Runtime.DisposableWrapper
  {
    internal unsafe OdDbParameterValueSet* GetImpObj()
    {
      IntPtr x = UnmanagedObject;
      OdDbParameterValueSet* pReturnValue = (OdDbParameterValueSet*)x.ToPointer();
      GC.KeepAlive(this);
      return pReturnValue;
    }

    internal ParameterValueSet(IntPtr unmanagedObject, System.Boolean autoDelete)
      : base(unmanagedObject, autoDelete)
    {
    }
  }
}
