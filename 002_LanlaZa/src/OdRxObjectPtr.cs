/*
 * Holds a native object pointer; MoveFrom moves p2's pointer into p1 and nulls p2, or does nothing
 * when p1 is null.
 */
using System.Runtime.InteropServices;
using System.Security.Permissions;

#pragma warning disable 1591
[StructLayout(LayoutKind.Sequential, Size=8)]
internal struct OdRxObjectPtr
{
    private unsafe OdRxObject* m_p;

    unsafe public static void MoveFrom(OdRxObjectPtr* p1, OdRxObjectPtr* p2)
    {
        OdRxObject* p = null;
        if (p1 != null)
        {
            p = p2->m_p;
            p2->m_p = null;
            p1->m_p = p;
        }
    }
}
#pragma warning restore 1591
