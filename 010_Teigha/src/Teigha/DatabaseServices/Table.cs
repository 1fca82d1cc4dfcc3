/*
 * Models rectangular ranges of table cells as four inclusive row and column bounds plus the owning
 * table, with Cell as the one-cell case. CellRange.Create picks Cell or CellRange from the bounds.
 * The corner, border and indexer properties build a fresh object on every access instead of
 * caching one. Equality and hashing look only at the four bounds. TableEnumerator is an abstract
 * base for table enumerators.
 */
using System.Collections;
using System.Reflection;
using Teigha.Geometry;
using Teigha.Runtime;
using System.Collections.Generic;

namespace Teigha.DatabaseServices;

[Wrapper("AcCellRange")]
public class CellRange : ISubObject, IEnumerable {
  internal Table m_table;
  internal int mnTopRow;
  internal int mnLeftColumn;
  internal int mnBottomRow;
  internal int mnRightColumn;

  /// <summary>
  /// When both row bounds match and both column bounds match, a Cell is returned, so Create(t, 2,
  /// 3, 2, 3) yields a Cell at row 2, column 3, while Create(t, 0, 0, 1, 1) yields a CellRange.
  /// </summary>
  public static CellRange Create(Table table, int topRow, int leftColumn, int bottomRow, int rightColumn) {
      if (topRow == bottomRow && leftColumn == rightColumn) {
          return new Cell(table, topRow, leftColumn);
      }
      return new CellRange(table, topRow, leftColumn, bottomRow, rightColumn);
  }

  protected CellRange(Table table, int topRow, int leftColumn, int bottomRow, int rightColumn) {
      m_table = table;
      mnTopRow = topRow;
      mnLeftColumn = leftColumn;
      mnBottomRow = bottomRow;
      mnRightColumn = rightColumn;
  }

  /// <summary>
  /// Anything that is not a CellRange, null included, compares unequal. Otherwise the result comes
  /// from operator ==, which ignores the owning table.
  /// </summary>
  public override bool Equals(object pRange) {
      CellRange cellRange = pRange as CellRange;
      return pRange != null ? this == cellRange : false;
  }

  public virtual IEnumerator<CellReference> GetEnumerator() {
      return new CellIterator(this);
  }

  /// <summary>
  /// Packs the bounds in base 100: the range (1, 2, 3, 4) hashes to ((1*100+2)*100+3)*100+4 =
  /// 1020304.
  /// </summary>
  public override int GetHashCode() {
      return ((this.mnTopRow*100 + this.mnLeftColumn)*100 + this.mnBottomRow)*100 + this.mnRightColumn;
  }
  public virtual IEnumerator IEnumerableGetEnumerator() {
      return this.GetEnumerator();
  }

  IEnumerator IEnumerable.GetEnumerator() {
      return this.IEnumerableGetEnumerator();
  }

  /// <summary>
  /// Two null references are equal, and a single null is unequal. Two non-null ranges are equal
  /// when all four bounds match, even if they belong to different tables.
  /// </summary>
  public static bool operator == (CellRange t1, CellRange t2) {
      if (ReferenceEquals(t1, t2)) {
          return true;
      }
      if (!ReferenceEquals(t1, null) && !ReferenceEquals(t2, null)) {
          if (t1.mnTopRow == t2.mnTopRow && t1.mnBottomRow == t2.mnBottomRow && t1.mnLeftColumn == t2.mnLeftColumn && t1.mnRightColumn == t2.mnRightColumn) {
              return true;
          }
          return false;
      }
      return false;
  }

  public static bool operator != (CellRange t1, CellRange t2) {
      return !(t1 == t2);
  }

  public CellBorders Borders => new CellBorders(this);

  public Cell BottomRight => new Cell(this.m_table, this.mnBottomRow, this.mnRightColumn);

  public Cell TopLeft => new Cell(this.m_table, this.mnTopRow, this.mnLeftColumn);

  /// <summary>
  /// Points one row below and one column right of the range, so for bottom-right (4, 5) it gives
  /// the cell (5, 6).
  /// </summary>
  public Cell BottomRightPlusOne => new Cell(this.m_table, this.mnBottomRow + 1, this.mnRightColumn + 1);

  public int BottomRow => this.mnBottomRow;

  public int LeftColumn => this.mnLeftColumn;

  public int RightColumn => this.mnRightColumn;

  public int TopRow => this.mnTopRow;

  public Table ParentTable => this.m_table;

  /// <summary>
  /// A range counts as null if any bound is negative, so (-1, 0, 3, 3) is null.
  /// </summary>
  public bool IsNull {
      get => (this.mnTopRow < 0) || (this.mnLeftColumn < 0) || (this.mnBottomRow < 0) || (this.mnRightColumn < 0);
  }

  /// <summary>
  /// The row and column are passed straight to the table without being checked against or offset by
  /// this range's bounds.
  /// </summary>
  public Cell this[int row, int column] => new Cell(this.m_table, row, column);

  public object Parent {
      get => this.m_table;
      // The setter casts to Table, so assigning any other type throws InvalidCastException.
      set => this.m_table = (Table) value;
  }
}

[Wrapper("AcCell")]
[DefaultMember("Item")]
public class Cell : CellRange {
  private CellContentsCollection m_contents;

  public Cell(Table table, int row, int column) : base(table, row, column, row, column) {}

  public int Column => this.mnLeftColumn;

  public int Row => this.mnTopRow;
}

public abstract class TableEnumerator : IEnumerator {
  public abstract bool MoveNext();

  public abstract void Reset();

  object IEnumerator.Current {
      get => new object();
  }

  public TableEnumerator() {}
}
