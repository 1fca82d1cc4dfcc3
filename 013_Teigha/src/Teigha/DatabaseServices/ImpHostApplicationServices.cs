/*
 * Wraps an unmanaged host-services object, handing the pointer and its auto-delete flag to the
 * base class; FindFile answers null for every name, database and hint.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
	internal class ImpHostApplicationServices : HostApplicationServices
	{
		internal ImpHostApplicationServices(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public override string FindFile(string fileName,
			                            Database database,
			                            FindFileHint hint)
		{
			return null;
		}
	}
}
