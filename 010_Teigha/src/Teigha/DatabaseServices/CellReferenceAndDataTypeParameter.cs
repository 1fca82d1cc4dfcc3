/*
 * Two value types: CellReference stores a column and row index with no range checks, and
 * DataTypeParameter pairs a DataType with a UnitType and compares instances by both members.
 */
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices;

public struct CellReference
{
  private int mnColumn;
  private int mnRow;

  public int Column
  {
    get => mnColumn;
    set => mnColumn = value;
  }

  public int Row
  {
    get => mnRow;
    set => mnRow = value;
  }

}

[Wrapper("OdDb::DataType")]
public struct DataTypeParameter
{
  private DataType m_DataType;
  private UnitType m_UnitType;

  public DataTypeParameter(DataType dataType, UnitType unitType)
  {
    m_DataType = dataType;
    m_UnitType = unitType;
  }

  public static bool operator == (DataTypeParameter t1, DataTypeParameter t2)
  {
    if (t1.m_UnitType == t2.m_UnitType && t1.m_DataType == t2.m_DataType)
    {
      return true;
    }
    return false;
  }

  public static bool operator != (DataTypeParameter t1, DataTypeParameter t2)
  {
    if (t1.m_UnitType == t2.m_UnitType && t1.m_DataType == t2.m_DataType)
    {
      return false;
    }
    return true;
  }

  public override bool Equals(object other)
  {
    // Null or any other type returns false here, so the unboxing cast below cannot fail.
    if (!(other is DataTypeParameter))
    {
      return false;
    }

    DataTypeParameter a = (DataTypeParameter) other;
    if (m_UnitType == a.m_UnitType && m_DataType == a.m_DataType)
    {
      return true;
    }

    return false;
  }

  public override int GetHashCode()
  {
    // The hash multiplies the two enum values, so equal pairs hash alike; swapped values such as 2
    // and 3 both give 6.
    return (int) m_DataType * (int) m_UnitType;
  }
  public DataType DataType           
  {
    get => m_DataType;
    set 
    {
      // Assigning the current value does nothing, and any other value throws, so the pair stays as
      // the constructor set it.
      if (value != m_DataType)
      {
        throw new Runtime.Exception();
      }
    }
  }

  public UnitType UnitType
  {
    get => m_UnitType;
    set
    {
      // Same rule as DataType: only the stored unit is accepted.
      if (value != m_UnitType)
      {
        throw new Runtime.Exception();
      }
    }
  }
}
