/*
 * How an object was picked in a selection.
 */
namespace LanlaZa.EditorInput
{
  public enum SelectionMethod
  {
    Unavailable = -1,
    PickPoint = 1,
    Window = 2,
    Crossing = 3,
    Fence = 4,
  }
}
