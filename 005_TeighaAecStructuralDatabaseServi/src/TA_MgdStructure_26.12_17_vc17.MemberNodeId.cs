/*
 * Wraps an unmanaged AECSMemberNodeId; GetImpObj casts the stored unmanaged pointer to that type
 * and holds the wrapper reachable until the cast is done.
 */
using System;

namespace Teigha.Aec.Structural.DatabaseServices
{
	[Teigha.Runtime.Wrapper("AECSMemberNodeId")]
	public class MemberNodeId : Teigha.Aec.DatabaseServices.ImpObject
	{
		protected internal MemberNodeId(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}

		internal unsafe AECSMemberNodeId* GetImpObj()
		{
			void* value = UnmanagedObject.ToPointer();
			AECSMemberNodeId* ptr = (AECSMemberNodeId*)value;
			GC.KeepAlive(this);
			return ptr;
		}
	}
}
