namespace Teigha.DatabaseServices
{
  using System;
  using Teigha.Runtime;

  /// <summary>
  /// This class represents PlaceHolder objects in an OdDbDatabase instance.
  /// </summary>
  [Wrapper("AcDbPlaceHolder")]
  public sealed class PlaceHolder : DBObject
  {
    internal PlaceHolder(System.IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
