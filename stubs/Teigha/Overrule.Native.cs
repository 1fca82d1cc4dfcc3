/*
 * Stand-in for the host's native side: the native toolkit entries that Teigha.Runtime.Overrule
 * calls (the overrule registry of OdRxOverrule). No job reaches them yet.
 */
namespace Teigha.Runtime
{
    public abstract partial class Overrule
    {
        private static unsafe void OdRxOverrule_addOverrule(OdRxClass* pClass, OdRxOverrule* pOverrule, bool bAddAtLast) => throw new System.NotSupportedException("OdRxOverrule_addOverrule");
        private static unsafe bool OdRxOverrule_hasOverrule(OdRxObject* pSubject, OdRxClass* pClass) => throw new System.NotSupportedException("OdRxOverrule_hasOverrule");
        private static unsafe OdResult OdRxOverrule_removeOverrule(OdRxClass* pClass, OdRxOverrule* pOverrule) => throw new System.NotSupportedException("OdRxOverrule_removeOverrule");
        private static unsafe byte* OdRxOverrule_overruling() => throw new System.NotSupportedException("OdRxOverrule_overruling");
        private static void OdRxOverrule_setOverruling(bool bIsOverruling) => throw new System.NotSupportedException("OdRxOverrule_setOverruling");
    }
}
