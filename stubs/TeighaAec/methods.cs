/*
 * Stand-in for the host's native side of TeighaAec: the native functions the wrappers call through
 * `methods`. No job reaches them yet, so each throws NotSupportedException with its own name.
 */
using System;

internal unsafe partial class methods
{
    internal static void AECDbMassElem_SetBody(AECDbMassElem* massElem, FacetModeler.Body* body)
    {
        throw new NotSupportedException("AECDbMassElem_SetBody");
    }

    internal static OdRxModule* AecServices_Init()
    {
        throw new NotSupportedException("AecServices_Init");
    }

    internal static void AecServices_UnInit(OdRxModule* module)
    {
        throw new NotSupportedException("AecServices_UnInit");
    }
}
