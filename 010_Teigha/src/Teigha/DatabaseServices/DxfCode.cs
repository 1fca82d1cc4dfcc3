/*
 * DXF group codes used by typed values, selection filters and extended data.
 */
namespace Teigha.DatabaseServices
{
  public enum DxfCode
  {
    Invalid = -9999,
    Start = 0,
    Text = 1,
    DimensionBlock = 2,
    XReal = 10,
    Real = 40,
    Color = 62,
    HasSubentities = 66,
    Int16 = 70,
    Int32 = 90,
    Int64 = 160,
    Int8 = 280,
    ExtendedDataAsciiString = 1000,
    ExtendedDataRegAppName = 1001,
    ExtendedDataControlString = 1002,
    ExtendedDataReal = 1040,
    ExtendedDataInteger16 = 1070,
  }
}
