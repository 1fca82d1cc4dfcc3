/*
 * Wraps native PDF export parameters that Module1 deletes on release. GetImpObj exposes them as a
 * PDFExportParams pointer.
 */
using System;
using Teigha.Runtime;
using vc.cppcli;
using vc.cppcli.attributes.rv;

namespace Teigha.Export_Import;

/// <summary>Wrapper class for PDF export parameters</summary>
[Wrapper("PDFExportParams")]
public sealed class mPDFExportParams : DisposableWrapper
{
	protected override void DeleteUnmanagedObject()
	{
		Module1.DeleteUnmanagedObject(UnmanagedObject);
	}

	internal unsafe uint* Palette;

	internal unsafe TD_PDF_2D_EXPORT.PDFExportParams* GetImpObj()
	{
		IntPtr unmanagedObject = base.UnmanagedObject;
		void* pointer = unmanagedObject.ToPointer();
		// Holds the wrapper alive until the pointer is read.
		GC.KeepAlive(this);
		return (TD_PDF_2D_EXPORT.PDFExportParams*)pointer;
	}

	public unsafe ExportHatchesType OtherHatchesExportType
	{
		set
		{
			GetImpObj();
			GC.KeepAlive(this);
		}
	}
}
