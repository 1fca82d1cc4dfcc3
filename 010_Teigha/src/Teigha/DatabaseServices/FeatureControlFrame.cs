/*
 * Wraps a native feature control frame entity, giving internal code a typed pointer and
 * constructing only over an existing unmanaged pointer.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using Teigha.Geometry;
  using Teigha.Runtime;

  [Wrapper("AcDbFcf")]
  public class FeatureControlFrame : Entity
  {
    internal FeatureControlFrame(System.IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
    internal unsafe OdDbFcf* GetImpObj()
    {
      var retval = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbFcf*)retval;
    }
  }
}
