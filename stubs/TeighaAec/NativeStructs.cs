/*
 * Stand-in for the host's native side of TeighaAec: the native AEC and facet-modeler classes the
 * wrappers point at. They stay opaque; no code reads their fields.
 */

internal struct AECImpObj
{
}

internal struct AECDbAnchor
{
}

internal struct AECDbAnchorToRef
{
}

internal struct AECDbAnchorEntToCurve
{
}

internal struct AECAnchorToCurveX
{
}

internal struct AECAnchorToCurveY
{
}

internal struct AECAnchorToCurveZ
{
}

internal struct AECDbDictRecord
{
}

internal struct AECDbEntity
{
}

internal struct AECDbGeo
{
}

internal struct AECDbMassElem
{
}

internal struct AECGeCompCurve2d
{
}

internal struct AECGeProfile
{
}

internal struct AECGeRing
{
}

internal struct AECGeSegment2d
{
}

internal struct OdRxModule
{
}

namespace FacetModeler
{
    internal struct Entity
    {
    }

    internal struct Body
    {
    }
}
