using System;
using Teigha.DatabaseServices;

namespace LanlaZa.DatabaseServices {
    public partial class AdvancedBlockReference {
        public unsafe AdvancedBlockReference(ObjectId id) :
                base(new IntPtr(Module1.OdDbAdvancedBlockReference_Create((OdDbStub*)id.OldIdPtr.ToPointer())), true) {
        }

        public unsafe AdvancedBlockReferencePropertyCollection AdvancedBlockReferencePropertyCollection {
            get {
                PropertyArrayImpl* properties = Module1.OdDbAdvancedBlockReference_GetProperties(GetImpObj());
                AdvancedBlockReferencePropertyCollection ret = new AdvancedBlockReferencePropertyCollection(new IntPtr(properties), true, this);
                GC.KeepAlive(this);
                return ret;
            }
        }

        unsafe protected override void DeleteUnmanagedObject() {
            OdDbAdvancedBlockReference* impObj = GetImpObj();
            if (impObj != null) {
                Module1.OdDbAdvancedBlockReference_Delete(impObj);
            }
            GC.KeepAlive(this);
        }
    }
}
