namespace Teigha.DatabaseServices
{
  using System;
  using Teigha.Runtime;

  [Wrapper("AcDbBlockPropertiesTable")]
  public class BlockPropertiesTable : DBObject
  {
    private BlockPropertiesTableRowCollection m_rows;
    private BlockPropertiesTableColumnCollection m_cols;

    internal unsafe OdDbBlockPropertiesTable* GetImpObj()
    {
      var retval = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbBlockPropertiesTable*)retval;
    }
    
    public BlockPropertiesTable(System.IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
      var bDisposeOnException = true;
      try
      {
        m_rows = new BlockPropertiesTableRowCollection(this);
        m_cols = new BlockPropertiesTableColumnCollection(this);
        bDisposeOnException = false;
      }
      finally
      {
        if(bDisposeOnException)
        {
          Dispose();
        }
      }
    }

    /// <summary>
    /// Columns table
    /// </summary>
    public BlockPropertiesTableColumnCollection Columns
    {
      get { return m_cols; }
    }

    /// <summary>
    /// Rows table
    /// </summary>
    public BlockPropertiesTableRowCollection Rows
    {
      get { return m_rows; }
    }

    [Wrapper("AcDbBPTAuditError")]
    public class AuditError : DisposableWrapper
    {
      protected override void DeleteUnmanagedObject()
      {
        Module1.DeleteUnmanagedObject(UnmanagedObject);
      }

      internal unsafe OdDbBPTAuditError* GetImpObj()
      {
        var retval = UnmanagedObject.ToPointer();
        GC.KeepAlive(this);
        return (OdDbBPTAuditError*)retval;
      }

      internal AuditError(System.IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
      {
      }
    }
  
    /// <summary>
    /// Values for the <see cref="BlockPropertiesTable.AuditError"/> status
    /// </summary>
    public enum AuditErrorType
    {
      /// <summary>
      /// Table is empty
      /// </summary>
      Empty = 0,

      /// <summary>
      /// No matching row
      /// </summary>
      NoMatchingRow = 1,

      /// <summary>
      /// Invalid value is specified in row
      /// </summary>
      InvalidCell = 2,

      /// <summary>
      /// Invalid value is specific in the Valuse Set
      /// </summary>
      NotInValueSet = 3,

      /// <summary>
      /// Attribute must have "Constatnt" flag set to TRUE 
      /// </summary>
      NonConstAttDef = 4,

      /// <summary>
      /// Unmatched value
      /// </summary>
      InvalidUnmatchedValue = 5,

      /// <summary>
      /// Several rows matching the same entity parameters
      /// </summary>
      DuplicateRows = 6,

      /// <summary>
      /// External reference is required to evaluate row
      /// </summary>
      ExprExternRef = 7,

      /// <summary>
      /// Cell evaluation error
      /// </summary>
      CellEvalError = 8,
    }
  
  }
}
