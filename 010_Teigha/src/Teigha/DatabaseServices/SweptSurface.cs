/*
 * Wraps a native swept surface as a Surface subclass. The TypeDescriptionProvider attribute names,
 * by string, the component-model provider that describes its properties. The constructor only
 * forwards the pointer and ownership flag.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using System.ComponentModel;
  using Teigha.Runtime;
  using Teigha.Geometry;

  #region Swept surface

  /// <summary>
  /// Represents a sweep surface in an OdDbDatabase instance.
  /// </summary>
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.SweptSurface, TD_Mgd]], TD_Mgd")]
  [Wrapper("AcDbSweptSurface")]
  public class SweptSurface : Surface
  {
    internal unsafe OdDbSweptSurface* GetImpObj()
    {
      var retval = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbSweptSurface*)retval;
    }

    protected internal SweptSurface(System.IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }

  #endregion
}
