namespace Teigha.DatabaseServices
{
  using System;
  using Teigha.Runtime;
  using Teigha.GraphicsInterface;

  /// <summary>
  /// Serves as the base class library for all glyphless luminaire-related entities.
  /// </summary>
  /// <seealso cref="Point3dArrayArray"/>
  /// <seealso cref="ColorRGB"/>
  /// <seealso cref="ColorRGBArray"/>
  /// <seealso cref="FlareProperties"/>
  [Wrapper("OdDbLight")]
  public class Light : Entity
  {
    protected internal Light(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

    unsafe internal OdDbLight* GetImpObj()
    {
      OdDbLight* ret = (OdDbLight*)(UnmanagedObject).ToPointer();
      System.GC.KeepAlive(this);
      return ret;
    }
  }
}
#pragma warning restore 1591
