using System;

namespace Teigha.GraphicsInterface
{
  using Teigha.Runtime;

  public class PathNode : DisposableWrapper
  {
    internal unsafe OdGiPathNode* GetImpObj()
    {
      IntPtr UnmanagedPointer = UnmanagedObject;
      void *ptr = UnmanagedPointer.ToPointer();
      GC.KeepAlive(this);
      return (OdGiPathNode*)(ptr);
    }

    protected internal PathNode(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete){}

    /// <summary>
    /// Left empty so that this class deletes no native node on disposal.
    /// </summary>
    protected override void DeleteUnmanagedObject()
    {
    }
  }
}
