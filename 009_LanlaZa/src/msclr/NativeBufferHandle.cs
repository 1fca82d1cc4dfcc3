using System;

namespace msclr
{
	namespace interop
	{
		/// <summary>
		/// Owns a native char buffer and releases it when disposed
		/// </summary>
		internal class NativeBufferHandle : context_node_base, IDisposable
		{
			private unsafe sbyte* _ptr;

			private unsafe void ReleaseBuffer()
			{
				Module1.fer((void*)_ptr);
				GC.KeepAlive(this);
			}

			protected virtual void Dispose(bool disposing)
			{
				ReleaseBuffer();
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}

			~NativeBufferHandle()
			{
				Dispose(false);
			}
		}
	}
}
