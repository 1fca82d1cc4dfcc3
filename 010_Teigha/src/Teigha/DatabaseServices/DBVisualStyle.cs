namespace Teigha.DatabaseServices
{
  using System;
  using Teigha.Runtime;

  /// <summary>
  /// This class represents Visual Style glyphs in an OdDbDatabase instance
  /// </summary>
  [Wrapper("OdDbVisualStyle")]
  public class DBVisualStyle : DBObject
  {
    /// <summary>
    /// For internal use only.
    /// </summary>
    protected internal DBVisualStyle(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    internal static DBVisualStyle Create(System.IntPtr unmanagedPointer, bool bAutoDelete)
    {
      return new DBVisualStyle(unmanagedPointer, bAutoDelete);
    }

    internal unsafe OdDbVisualStyle* GetImpObj()
    {
      var retval = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbVisualStyle*)retval;
    }
  }
}
