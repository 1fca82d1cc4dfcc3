/*
 * Models block-properties-table columns as lightweight placeholders that hold only their table. A
 * column has no stored position. Its Index is its place in the collection's list, so moving or
 * removing by column first converts the column to its current position and then calls the
 * index-based overloads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class BlockPropertiesTableColumn
  {
    private BlockPropertiesTable m_table;

    internal BlockPropertiesTableColumn(BlockPropertiesTable table)
    {
      m_table = table;
    }

    /// <summary>
    /// Found by reference through List.IndexOf, so it gives -1 if this column object is not in the
    /// table's list.
    /// </summary>
    internal int Index { get { return m_table.Columns.GetIndex(this); } }

    public BlockPropertiesTable Table { get { return m_table; } internal set { m_table = value; } }
  }  // class BlockPropertiesTableColumn

  public partial class BlockPropertiesTableColumnCollection : System.Collections.ICollection, System.Collections.IEnumerable
  {
    private BlockPropertiesTable m_table;

    private System.Collections.Generic.List<BlockPropertiesTableColumn> m_list;

    internal unsafe BlockPropertiesTableColumnCollection(BlockPropertiesTable table)
    {
      m_table = table;
      m_list = new System.Collections.Generic.List<BlockPropertiesTableColumn>();
      int i = 0;
      // The native column count is re-queried on every pass; one placeholder is created per native
      // column at construction time.
      while (i < (NativeMethods.GetColumnCount(m_table.GetImpObj())))
      {
        m_list.Insert(i, new BlockPropertiesTableColumn(m_table));
        i++;
      }
      GC.KeepAlive(this);
    }

    /// <summary>
    /// List indexer semantics: an index outside 0..Count-1 throws ArgumentOutOfRangeException.
    /// </summary>
    public BlockPropertiesTableColumn this[int val] { get {  BlockPropertiesTableColumn r = m_list[val]; GC.KeepAlive(this); return r; } }

    public virtual bool IsSynchronized { get { return false; } }

    public virtual object SyncRoot { get { return this; } }

    public System.Boolean ContainsColumn(ObjectId id, System.String parameterName)
    {
      throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet);
    }

    public virtual System.Collections.IEnumerator GetEnumerator()
    {
      System.Collections.IEnumerator r = (System.Collections.IEnumerator)(m_list.GetEnumerator()); GC.KeepAlive(this); return r;
    }

    public int GetIndex(BlockPropertiesTableColumn column)
    {
      int r = m_list.IndexOf(column); GC.KeepAlive(this); return r;
    }

    public void Move(BlockPropertiesTableColumn column, int newIndex)
    {
      // Resolves the position before delegating; a column not in the list yields -1 here.
      Move(column.Index, newIndex);
      GC.KeepAlive(this);
    }

    public void Remove(BlockPropertiesTableColumn column)
    {
      Remove(column.Index);
      GC.KeepAlive(this);
    }
  }  // class BlockPropertiesTableColumnCollection
}
