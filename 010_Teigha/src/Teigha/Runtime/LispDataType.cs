namespace Teigha.Runtime
{
  //
  // Summary:
  //     The type codes of the values that Lisp passes to and takes from a Lisp function.
  public enum LispDataType
  {
    Double = 5001,
    Point2d = 5002,
    Int16 = 5003,
    Text = 5005,
    ObjectId = 5006,
    SelectionSet = 5007,
    Point3d = 5009,
    Int32 = 5010,
    ListBegin = 5016,
    ListEnd = 5017,
    DottedPair = 5018,
    Nil = 5019,
    True = 5021,
  }
}
