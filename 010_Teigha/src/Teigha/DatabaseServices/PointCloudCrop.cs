/*
 * Wraps a native point cloud cropping object, deletes it through Module1 on disposal, and defines
 * equality as two wrappers sharing one native pointer.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using Teigha.Runtime;

  public class PointCloudCrop : DisposableWrapper
  {
    protected override void DeleteUnmanagedObject()
    {
        Module1.DeleteUnmanagedObject(UnmanagedObject);
    }

    internal unsafe OdDbPointCloudCropping* GetImpObj()
    {
      var retval = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbPointCloudCropping*)retval;
    }

    internal PointCloudCrop(IntPtr unmanagedObject, bool autoDelete) : base(unmanagedObject, autoDelete)
    {
    }

    /// <summary>
    /// Null, or any object that is not a PointCloudCrop, returns false; otherwise two distinct
    /// wrappers around the same native object compare equal.
    /// </summary>
    public sealed override unsafe bool Equals(object obj)
    {
      var other = (obj as PointCloudCrop);
      if (other == null)
      {
        GC.KeepAlive(this);
        return false;
      }
      var retval = (GetImpObj() == other.GetImpObj());
      GC.KeepAlive(this);
      return retval;
    }
  }
}
