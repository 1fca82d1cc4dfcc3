/*
 * Wraps native 3D DWF export parameters that Module1 deletes on release. The Database property
 * reads and writes the first 8 bytes of the native struct, which hold a database pointer. Get
 * wraps that pointer and set stores the database's native pointer.
 */
using System;
using Teigha.Runtime;
using vc.cppcli;
using vc.cppcli.attributes.ld;
using vc.cppcli.attributes.rv;

namespace Teigha.Export_Import;

[Wrapper("Dwf3dExportParams")]
public sealed class mDwf3dExportParams : DisposableWrapper
{
	protected override void DeleteUnmanagedObject()
	{
		Module1.DeleteUnmanagedObject(UnmanagedObject);
	}

	internal unsafe uint* Palette;

	internal unsafe TD_DWF_EXPORT.Dwf3dExportParams* GetImpObj()
	{
		IntPtr unmanagedObject = base.UnmanagedObject;
		void* pointer = unmanagedObject.ToPointer();
		GC.KeepAlive(this);
		return (TD_DWF_EXPORT.Dwf3dExportParams*)pointer;
	}

	public unsafe Teigha.DatabaseServices.Database Database
	{
		get
		{
			IntPtr intPtr;
			TD_DWF_EXPORT.Dwf3dExportParams* impObj = GetImpObj();
			// Treats the struct's first 8 bytes as the database pointer.
			long nativeValue = *(long*)impObj;
			intPtr = new IntPtr(nativeValue);
			// Each get builds a new Database wrapper with autoDelete true around the same native
			// pointer.
			Teigha.DatabaseServices.Database result = new Teigha.DatabaseServices.Database(intPtr, autoDelete: true);
			GC.KeepAlive(this);
			return result;
		}
		set
		{
			TD_DWF_EXPORT.Dwf3dExportParams* impObj = GetImpObj();
			*(long*)impObj = (long)value.GetImpObj();
			GC.KeepAlive(this);
		}
	}
}
