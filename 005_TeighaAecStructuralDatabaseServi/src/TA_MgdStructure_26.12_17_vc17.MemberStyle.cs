/*
 * Wraps an unmanaged AECSDbMemberStyle as a DictionaryRecord; GetImpObj returns its stored pointer
 * cast to that native type and keeps the wrapper reachable meanwhile.
 */
using System;

namespace Teigha.Aec.Structural.DatabaseServices
{
	[Teigha.Runtime.Wrapper("AECSDbMemberStyle")]
	public class MemberStyle : Teigha.Aec.DatabaseServices.DictionaryRecord
	{
		protected internal MemberStyle(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}

		internal unsafe AECSDbMemberStyle* GetImpObj()
		{
			void* value = UnmanagedObject.ToPointer();
			AECSDbMemberStyle* ptr = (AECSDbMemberStyle*)value;
			GC.KeepAlive(this);
			return ptr;
		}
	}
}
