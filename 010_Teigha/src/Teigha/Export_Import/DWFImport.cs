/*
 * Wraps a native DWF import object as an RXObject. Derived classes can reach it through GetImpObj,
 * typed as OdDwfImport.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using vc.cppcli;
using vc.cppcli.attributes.ng;
using vc.cppcli.attributes.rv;

namespace Teigha.Export_Import;

[Wrapper("OdDwfImport")]
public class DWFImport : RXObject
{
	protected internal new unsafe TD_DWF_IMPORT.OdDwfImport* GetImpObj()
	{
		IntPtr unmanagedObject = base.UnmanagedObject;
		void* pointer = unmanagedObject.ToPointer();
		// Prevents collection before the pointer is handed back.
		GC.KeepAlive(this);
		return (TD_DWF_IMPORT.OdDwfImport*)pointer;
	}

	protected internal DWFImport(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
		: base(unmanagedPointer, autoDelete)
	{
	}
}
