/*
 * Wraps an unmanaged TTF descriptor object. DeleteUnmanagedObject releases the native object
 * through Module1, and GetImpObj returns its raw pointer, using KeepAlive so the wrapper stays
 * reachable while the pointer is read.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using System.Diagnostics.CodeAnalysis;

namespace Teigha.GraphicsInterface
{
  [Wrapper("OdTtfDescriptor")]
  [System.ComponentModel.Category("For Teigha only")]
  public partial class TtfDescriptor: DisposableWrapper
  {
    protected override void DeleteUnmanagedObject()
    {
        Module1.DeleteUnmanagedObject(UnmanagedObject);
    }

    internal unsafe OdTtfDescriptor* GetImpObj()
    {
      void* ret = UnmanagedObject.ToPointer();
			GC.KeepAlive(this);
      return (OdTtfDescriptor*)ret;
    }

    internal TtfDescriptor(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)]bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
