/*
 * Stand-in for the host's native side: the native toolkit entries that Teigha.Runtime.Overrule
 * calls (the overrule registry of OdRxOverrule), kept in Engine.Overrules. Overruling is a flag in
 * real memory, as the managed side reads it through a pointer.
 */
namespace Teigha.Runtime
{
    public abstract partial class Overrule
    {
        private static unsafe byte* s_overruling = (byte*)Engine.Native.Alloc(1);

        private static unsafe void OdRxOverrule_addOverrule(OdRxClass* pClass, OdRxOverrule* pOverrule, bool bAddAtLast)
        {
            Engine.OverruleEntry entry = Engine.Native.Obj<OverruleNode>(pOverrule).Entry;
            entry.Classes.UnionWith(EngineBridge.DxfNames(EngineBridge.Class(pClass)));
            Engine.Overrules.Entries.Remove(entry);
            Engine.Overrules.Entries.Insert(bAddAtLast ? Engine.Overrules.Entries.Count : 0, entry);
        }
        private static unsafe bool OdRxOverrule_hasOverrule(OdRxObject* pSubject, OdRxClass* pClass) => throw new System.NotSupportedException("OdRxOverrule_hasOverrule");
        private static unsafe OdResult OdRxOverrule_removeOverrule(OdRxClass* pClass, OdRxOverrule* pOverrule) => throw new System.NotSupportedException("OdRxOverrule_removeOverrule");
        private static unsafe byte* OdRxOverrule_overruling() => s_overruling;
        private static unsafe void OdRxOverrule_setOverruling(bool bIsOverruling)
        {
            *s_overruling = (byte)(bIsOverruling ? 1 : 0);
            Engine.Overrules.Overruling = bIsOverruling;
        }
    }
}
