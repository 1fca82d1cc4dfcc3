/*
 * Managed wrapper that exposes the native match-properties object only through a typed pointer
 * accessor.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using Teigha.Runtime;
  using Teigha.GraphicsInterface;
  using Teigha.Geometry;

  /// <summary>
  /// Defines the API for the Copy Properties operation.
  /// </summary>
  [Wrapper("AcDbMatchProperties")]
  public class MatchProperties : RXObject
  {
    internal unsafe OdDbMatchProperties* GetImpObj()
    {
      // KeepAlive keeps this wrapper from being collected until the pointer has been read from
      // UnmanagedObject.
      OdDbMatchProperties* ret = (OdDbMatchProperties*)(UnmanagedObject).ToPointer();
      System.GC.KeepAlive(this);
      return ret;
    }

    protected internal MatchProperties(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
  }
}
