/*
 * Wraps a native DWF image resource that Module1 deletes on release. GetImpObj exposes that object
 * as a TD_DWF_EXPORT.ImageResource pointer for native calls.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using vc.cppcli;
using vc.cppcli.attributes.ld;
using vc.cppcli.attributes.rv;

namespace Teigha.Export_Import;

public sealed class DWFImageResource : DisposableWrapper
{
	protected override void DeleteUnmanagedObject()
	{
		Module1.DeleteUnmanagedObject(UnmanagedObject);
	}

	internal DWFImageResource(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
		: base(unmanagedPointer, autoDelete)
	{
	}

	internal unsafe TD_DWF_EXPORT.ImageResource* GetImpObj()
	{
		IntPtr unmanagedObject = base.UnmanagedObject;
		void* pointer = unmanagedObject.ToPointer();
		// Keeps the wrapper alive until the pointer is read.
		GC.KeepAlive(this);
		return (TD_DWF_EXPORT.ImageResource*)pointer;
	}
}
