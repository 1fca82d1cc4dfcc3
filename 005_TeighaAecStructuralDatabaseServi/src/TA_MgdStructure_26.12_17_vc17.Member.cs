/*
 * Wraps an unmanaged AECSDbMember as a LayoutTool subclass; GetImpObj reinterprets the held
 * pointer as that native type and keeps the wrapper reachable until the pointer is read.
 */
using System;

namespace Teigha.Aec.Structural.DatabaseServices
{
	[Teigha.Runtime.Wrapper("AECSDbMember")]
	public sealed class Member : Teigha.Aec.DatabaseServices.LayoutTool
	{
		protected internal Member(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}

		internal unsafe AECSDbMember* GetImpObj()
		{
			void* value = UnmanagedObject.ToPointer();
			AECSDbMember* ptr = (AECSDbMember*)value;
			GC.KeepAlive(this);
			return ptr;
		}

		public double Roll
		{
			get
			{
				return 0d;
			}
			set
			{
			}
		}
	}
}
