/*
 * Copies a managed string into unmanaged UTF-16 memory and writes its address into the caller's
 * pointer; FreeString then runs from both Dispose and the finalizer.
 */
namespace msclr
{
	namespace interop
	{
		/// <summary>
		/// Marshals a System::String to an native char* with a local context
		/// </summary>
		internal unsafe partial class UnmanagedStringHolder : context_node_base, System.IDisposable
		{
		private System.IntPtr _ip;
				
		public UnmanagedStringHolder(char** _to_object, System.String _from_object)
		{
			// StringToHGlobalUni returns IntPtr.Zero for a null string, in which case the caller's
			// pointer becomes null.
			System.IntPtr _local_ptr = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(_from_object);
				_ip = _local_ptr;
				*_to_object = (char*)_ip.ToPointer();
				System.GC.KeepAlive(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			FreeString();
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		~UnmanagedStringHolder()
		{
			Dispose(false);
		}
		};
	}
}
