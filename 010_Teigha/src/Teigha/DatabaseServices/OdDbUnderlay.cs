namespace Teigha.DatabaseServices
{
  using System;
  using Teigha.Runtime;
  using Teigha.Geometry;

  /// <summary>
  /// Represents a PDF underlay definition in an OdDbDatabase instance.
  /// </summary>
  [Wrapper("AcDbPdfDefinition")]
  public class PdfDefinition : UnderlayDefinition
  {
    protected internal PdfDefinition(System.IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }

  /// <summary>
  /// Represents a PDF underlay reference in an OdDbDatabase instance.
  /// </summary>
  [Wrapper("AcDbPdfReference")]
  public class PdfReference : UnderlayReference
  {
    protected internal PdfReference(System.IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
