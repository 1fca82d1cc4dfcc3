/*
 * Wraps an unmanaged AECSMemberNodeComponent; GetImpObj reinterprets the held pointer as that type
 * and keeps the wrapper alive until the pointer has been obtained.
 */
using System;

namespace Teigha.Aec.Structural.DatabaseServices
{
	[Teigha.Runtime.Wrapper("AECSMemberNodeComponent")]
	public class MemberNodeComponent : Teigha.Aec.DatabaseServices.ImpObject
	{
		protected internal MemberNodeComponent(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}

		internal unsafe AECSMemberNodeComponent* GetImpObj()
		{
			void* value = UnmanagedObject.ToPointer();
			AECSMemberNodeComponent* ptr = (AECSMemberNodeComponent*)value;
			GC.KeepAlive(this);
			return ptr;
		}
	}
}
