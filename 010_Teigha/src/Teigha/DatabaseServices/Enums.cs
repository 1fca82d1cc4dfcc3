/*
 * Enumerations of the database services that the wrappers take or return. Only the names the
 * code uses are listed; values that come from native calls are cast straight to the enum.
 */
namespace Teigha.DatabaseServices
{
  public enum LineWeight
  {
    ByLineWeightDefault = -3,
  }

  public enum HatchLoopTypes
  {
    Default = 0,
  }

  public enum FieldEvaluationStatus
  {
  }

  public enum FieldCodeFlags
  {
    FieldCode = 1,
  }

  public enum DragStatus
  {
  }

  public enum PasswordOptions
  {
  }

  public enum XrefOperation
  {
    XrefAttachOperation,
    XrefBindOperation,
    XrefDetachOperation,
    XrefOverlayOperation,
    XrefPathOperation,
    XrefReloadOperation,
    XrefResolveOperation,
    XrefUnloadOperation,
  }

  public enum TextAttachmentType
  {
  }

  public enum TableEnumeratorOption
  {
    IterateRows = 1,
    IterateColumns = 2,
    SkipReadOnlyContent = 4,
  }

  public enum SubentityType
  {
  }

  public enum ModelerFlavor
  {
    Full = 0,
  }

  public enum MlineJustification
  {
  }

  public enum FindFileHint
  {
  }

  public enum FilerType
  {
  }

  public enum FileOpenMode
  {
    OpenForReadAndReadShare,
    OpenForReadAndWriteNoShare,
  }

  public enum DimensionCenterMarkType
  {
    Mark = 0,
    Line = 1,
    None = 2,
  }

  public enum ApplicationLoadReasons
  {
  }

  public enum BitmapDeviceFlags
  {
  }

  public enum KnotParameterizationEnum
  {
  }

  public enum DataType
  {
  }
}

namespace Teigha.GraphicsInterface
{
  public enum AttenuationType
  {
  }
}

namespace Teigha.Export_Import
{
  public enum ExportHatchesType
  {
  }
}

namespace Teigha.Geometry
{
  public enum SurfaceSurfaceIntersectorType
  {
  }

  public enum SurfaceSurfaceIntersectorConfiguration
  {
  }
}
