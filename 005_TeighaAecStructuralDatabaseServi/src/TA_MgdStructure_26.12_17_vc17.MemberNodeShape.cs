/*
 * Wraps an unmanaged AECSDbMemberNodeShape as a DictionaryRecord; GetImpObj returns the held
 * pointer typed as that native class and keeps the wrapper alive meanwhile.
 */
using System;

namespace Teigha.Aec.Structural.DatabaseServices
{
	[Teigha.Runtime.Wrapper("AECSDbMemberNodeShape")]
	public class MemberNodeShape : Teigha.Aec.DatabaseServices.DictionaryRecord
	{
		protected internal MemberNodeShape(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}

		internal unsafe AECSDbMemberNodeShape* GetImpObj()
		{
			void* value = UnmanagedObject.ToPointer();
			AECSDbMemberNodeShape* ptr = (AECSDbMemberNodeShape*)value;
			GC.KeepAlive(this);
			return ptr;
		}
	}
}
