namespace Teigha.Runtime
{
  //
  // Summary:
  //     The type codes of the values that Lisp passes to and takes from a Lisp function.
  public enum LispDataType
  {
    Text = 5005,
    Point3d = 5009,
    ListBegin = 5016,
    ListEnd = 5017,
    DottedPair = 5018,
  }
}
