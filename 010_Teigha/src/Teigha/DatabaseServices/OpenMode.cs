/*
 * The access an object is opened with.
 */
namespace Teigha.DatabaseServices
{
  public enum OpenMode
  {
    ForRead = 0,
    ForWrite = 1,
  }
}
