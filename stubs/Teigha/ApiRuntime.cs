// Stand-in for the host's native side: the drawing toolkit's runtime-class entries that the
// managed Teigha.Runtime wrappers call. Not rebuilt here; what no job reaches throws.
using System;

internal unsafe partial class Module1
{
    // Deletes a native object that a wrapper owns (autoDelete): every wrapper reaches it when it is
    // disposed or finalized.
    // A result-buffer chain, a transaction and an iterator go with their wrapper; the objects of a
    // drawing stay with their database.
    internal static void DeleteUnmanagedObject(IntPtr obj)
    {
        object target = Engine.Native.Obj(obj);
        if (target is ResBufNode)
        {
            ResBufNode.FreeChain(obj);
        }
        else if (target is TransactionNode || target is IdIteratorNode || target is PtrArrayNode || target is DynPropertyArrayNode)
        {
            Engine.Native.Free(obj);
        }
    }
    internal static OdRxClass* RxObjectIsA(OdRxObject* obj) => EngineBridge.IsA(obj);
    internal static OdRxObject* RxObjectClone(OdRxObject* obj) => Engine.Native.Ptr<OdRxObject>(EngineBridge.Obj(obj).Clone());
    internal static void RxObjectRelease(OdRxObject* obj) => DeleteUnmanagedObject(new IntPtr(obj));
    internal static OdRxClass* RxClassFind(string name) => EngineBridge.FindClass(name);
    internal static string RxClassName(OdRxClass* cls) => EngineBridge.Class(cls).Name;
    internal static string RxClassDxfName(OdRxClass* cls) => EngineBridge.Class(cls).DxfName;
}

internal unsafe partial class Module1
{
    internal static OdRxOverrule* RxOverruleNew(Teigha.Runtime.Overrule managed) => Engine.Native.Ptr<OdRxOverrule>(OverruleNode.New(managed));
    internal static void RxOverruleSetCustomFilter(OdRxOverrule* overrule) => Engine.Native.Obj<OverruleNode>(overrule).SetCustomFilter();
    internal static void RxOverruleSetExtensionDictionaryEntryFilter(OdRxOverrule* overrule, string entryName) => throw new NotSupportedException("RxOverruleSetExtensionDictionaryEntryFilter");
    internal static void RxOverruleSetNoFilter(OdRxOverrule* overrule) => Engine.Native.Obj<OverruleNode>(overrule).SetNoFilter();
    internal static void RxOverruleSetXDataFilter(OdRxOverrule* overrule, string registeredApplicationName) => Engine.Native.Obj<OverruleNode>(overrule).Entry.XDataApplication = registeredApplicationName;
}

internal unsafe partial class Module1
{
    internal static void RxOverruleSetIdFilter(OdRxOverrule* overrule, Teigha.DatabaseServices.ObjectId[] ids) => throw new NotSupportedException("RxOverruleSetIdFilter");
    internal static void DbTransformOverruleExplode(OdDbTransformOverrule* overrule, OdDbEntity* entity, Block23* entitySet) => OverruleNode.DefaultExplode(EngineBridge.Obj(entity), entitySet);
}

// The native transform overrule, opaque: managed code only passes its pointer on.
internal struct OdDbTransformOverrule { }
