/*
 * Wraps a native viewport record under AbstractViewTableRecord, the same base the view record
 * wrapper uses. The constructor forwards the pointer and ownership flag. GetImpObj returns the
 * typed native pointer.
 */
using System;
using Teigha;
using Teigha.GraphicsInterface;
using Teigha.Runtime;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbViewportTableRecord")]
  public class ViewportTableRecord : AbstractViewTableRecord
  {
    internal unsafe OdDbViewportTableRecord* GetImpObj()
    {
      IntPtr ptr1 = this.UnmanagedObject;
      void* pointer = ptr1.ToPointer();
      GC.KeepAlive((object) this);
      return (OdDbViewportTableRecord*) pointer;
    }

    protected internal ViewportTableRecord(IntPtr obj, bool autoDelete)
      : base(obj, autoDelete)
    {
    }
  }
}
