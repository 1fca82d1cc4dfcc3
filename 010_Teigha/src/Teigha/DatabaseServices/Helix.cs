#pragma warning disable 1591

using System.ComponentModel;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// A class library that represents an entity that is functionally equivalent to an AutoCAD Helix object.
  /// </summary>
  [Wrapper("AcDbHelix"), TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Helix>))]
  public class Helix : Spline
  {
    internal Helix(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }

    unsafe internal OdDbHelix* GetImpObj()
    {
      OdDbHelix* ret = (OdDbHelix*)(UnmanagedObject).ToPointer();
      System.GC.KeepAlive(this);
      return ret;
    }
  }
}
