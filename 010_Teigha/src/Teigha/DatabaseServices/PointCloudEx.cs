/*
 * Wraps a native extended point cloud entity, giving internal code its typed pointer and
 * constructing only from an existing unmanaged pointer.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using Teigha.Runtime;

  public class PointCloudEx : Entity
  {
    internal unsafe OdDbPointCloudEx* GetImpObj()
    {
      var retval = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbPointCloudEx*)retval;
    }
    
    internal PointCloudEx(System.IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
