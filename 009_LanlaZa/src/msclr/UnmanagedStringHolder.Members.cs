namespace msclr
{
	namespace interop
	{
		internal unsafe partial class UnmanagedStringHolder
		{
			// Frees the string the constructor allocated with StringToHGlobalUni, once.
			private void FreeString()
			{
				if (_ip != System.IntPtr.Zero)
				{
					System.Runtime.InteropServices.Marshal.FreeHGlobal(_ip);
					_ip = System.IntPtr.Zero;
				}
			}
		}
	}
}
